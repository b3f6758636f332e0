/*
 * Decides whether the program is licensed and records the answer in Program.isLicensed.
 * CheckLicense() takes a key from a three-line .key file in the startup folder, or fetches one
 * over HTTP when no such file supplied one, and passes it to the private overload. That overload
 * decrypts the key with PASSWORD and compares the result. WriteUdid saves this machine's UDID to a
 * text file named after the PC.
 */
using System;
using System.Linq;
using WelsaTro;

namespace EmployeeID
{
    class License
    {
        private static string CONTACT = "Contact Support Desk - 0000.000.000";
        private static string PASSWORD = "YOUR_LICENSE_PASSWORD";
        private static string KEY_HOST = "https://license.example/key/idchipreader/";

        public static void WriteUdid()
        {
            System.IO.File.WriteAllText("udid_IDChipReader_" + TGMThardware.GetPCname() + ".txt", TGMThardware.GetUDID());
        }

        public static void CheckLicense()
        {
            string KEY = "";
            string LICENSE = "";

            // This machine-specific name is used only for the online request; local files are
            // matched by extension and by containing "IDChipReader".
            string fileKey = "udid_IDChipReader_" + TGMThardware.GetPCname() + ".key";

            string[] filePaths = System.IO.Directory.GetFiles(TGMTutil.GetStartupPath(), "*.key");
            for (uint i = 0; i < filePaths.Length; i++)
            {
                string fileName = System.IO.Path.GetFileName(filePaths[i]);
                // The extension is checked again because a three-letter pattern passed to GetFiles
                // can also match longer extensions.
                if (System.IO.Path.GetExtension(filePaths[i]) == ".key" && fileName.Contains("IDChipReader"))
                {
                    string[] fileContent = System.IO.File.ReadAllLines(filePaths[i]);
                    // Files with any other line count are skipped. The first three-line file ends
                    // the search, and it fails at once if its third line differs from CONTACT.
                    if (fileContent.Length == 3)
                    {
                        if (fileContent[2] != CONTACT)
                        {
                            Program.isLicensed = false;
                            return;
                        }

                        // CONTACT is appended here so that the first line plus CONTACT is what the
                        // decrypted key must equal.
                        LICENSE = fileContent[0] + CONTACT;
                        KEY = fileContent[1];
                        break;
                    }
                }
            }

            if (KEY == "")
            {
                string fileContent = TGMTonline.SendGETrequest(KEY_HOST + fileKey);
                if (fileContent != "")
                {
                    // Lines are split on '\n' and each '\r' is stripped to accept CRLF text.
                    // Unlike the local file, lines beyond the third are allowed and ignored.
                    string[] content = fileContent.Split('\n');
                    if (content.Length >= 3)
                    {
                        if (content[2].Replace("\r", "") != CONTACT)
                        {
                            Program.isLicensed = false;
                            return;
                        }
                        LICENSE = content[0].Replace("\r", "") + CONTACT;
                        KEY = content[1].Replace("\r", "");
                    }
                }
            }

            // When neither source yields a key, the empty strings reach the overload, which leaves
            // isLicensed false.
            CheckLicense(KEY, LICENSE);
        }

        private static bool CheckLicense(string key, string license)
        {
            // The flag is reset first, so every early return leaves the program unlicensed.
            Program.isLicensed = false;

            if (key == "" || license == "")
            {
                return false;
            }

            string UDID = "";
            try
            {
                UDID = TGMTcrypto.DecryptStringAES(key, PASSWORD);
            }
            catch (Exception)
            {
                // A key that fails to decrypt becomes an empty UDID rather than an exception.
                UDID = "";
            }

            // The program is licensed when the decrypted text equals line one plus CONTACT, or
            // equals this machine's UDID.
            Program.isLicensed = ((license != "" && UDID == license) || (UDID == TGMThardware.GetUDID()));

            return Program.isLicensed;
        }
    }
}
