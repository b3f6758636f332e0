/*
 * Sends a single HTTP GET and returns the body as text.
 */
using System;
using System.IO;
using System.Net;

namespace WelsaTro
{
    public class TGMTonline
    {
        /// <summary>
        /// The response body, or "" on any failure.
        /// </summary>
        public static string SendGETrequest(string url)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                // Allows 5000 ms to get the response.
                request.Timeout = 5000;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    return reader.ReadToEnd();
            }
            catch (Exception)
            {
                // An empty body and a failure both return "", so callers cannot tell them apart.
                return "";
            }
        }
    }
}
