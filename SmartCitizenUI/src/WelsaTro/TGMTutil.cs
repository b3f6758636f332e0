using System;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace WelsaTro
{
    public class TGMTutil
    {
        /// <summary>
        /// Adds the trailing separator a folder path needs before a name is appended to it.
        /// </summary>
        public static string CorrectPath(string path)
        {
            if (path.EndsWith("\\") || path.EndsWith("/"))
                return path;
            return path + "\\";
        }

        public static string GetVersion()
        {
            return (Assembly.GetEntryAssembly() ?? typeof(TGMTutil).Assembly).GetName().Version.ToString();
        }

        public static string GetStartupPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// "Nguyễn Đức" gives "Nguyen Duc": the accents are dropped and đ/Đ become d/D.
        /// </summary>
        public static string RemoveVNaccent(string text)
        {
            if (text == null)
                return null;
            StringBuilder result = new StringBuilder();
            foreach (char c in text.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    result.Append(c == 'đ' ? 'd' : c == 'Đ' ? 'D' : c);
            }
            return result.ToString().Normalize(NormalizationForm.FormC);
        }
    }
}
