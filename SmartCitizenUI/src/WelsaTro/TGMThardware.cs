using System;
using System.IO;

namespace WelsaTro
{
    public class TGMThardware
    {
        public static string GetPCname()
        {
            return Environment.MachineName;
        }

        /// <summary>
        /// An identifier of this machine: a hash of its name and, where the system keeps one, its
        /// machine id.
        /// </summary>
        public static string GetUDID()
        {
            string machineId = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : "";
            return TGMTcrypto.HashMd5(Environment.MachineName + machineId);
        }
    }
}
