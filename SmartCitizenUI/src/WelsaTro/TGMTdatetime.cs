/*
 * Reads the current time from the NIST daytime service and formats dates as text, turning
 * DateTime.MinValue into an empty string.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net.Sockets;

namespace WelsaTro
{
    public class TGMTdatetime
    {
        public static DateTime GetInternetTime()
        {
            TcpClient client = new TcpClient("time.nist.gov", 13);
            using (StreamReader reader = new StreamReader(client.GetStream()))
            {
                string response = reader.ReadToEnd();
                // Takes the 17 characters at offset 7, matching the pattern's length.
                // AssumeUniversal treats them as UTC and returns the value converted to local
                // time.
                return DateTime.ParseExact(response.Substring(7, 17), "yy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal);
            }
        }

        //convertir un DateTime a una cadena de acuerdo al formato especificado
        public static string Convert(DateTime datetime, string format)
        {
            string fecha;
            if (datetime == DateTime.MinValue)
            {
                fecha = "";
            }
            else
            {
                fecha = datetime.ToString(format);
            }
            return fecha;
        }
    }
}
