/*
 * GetInstance shares one instance. Until Init is called, values are read from and written to
 * Software\TGMT.
 */
using Microsoft.Win32;

namespace WelsaTro
{
    /// <summary>
    /// Per-user settings kept in HKCU\Software\&lt;name&gt; (Mono keeps this key on disk).
    /// </summary>
    public class TGMTregistry
    {
        static TGMTregistry m_instance;
        string m_keyPath = @"Software\TGMT";

        public static TGMTregistry GetInstance()
        {
            if (m_instance == null)
                m_instance = new TGMTregistry();
            return m_instance;
        }

        public void Init(string name)
        {
            m_keyPath = @"Software\" + name;
        }

        object ReadValue(string name)
        {
            // The key is opened for each read and then closed. A missing key makes the result
            // null, so the caller's default is used.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(m_keyPath))
                return key?.GetValue(name);
        }

        public string ReadString(string name, string defaultValue)
        {
            return ReadValue(name)?.ToString() ?? defaultValue;
        }

        public bool ReadBool(string name, bool defaultValue)
        {
            // Values are stored as strings, so a bool saved as "True" parses back correctly.
            return bool.TryParse(ReadValue(name)?.ToString(), out bool value) ? value : defaultValue;
        }

        public void SaveValue(string name, object value)
        {
            // CreateSubKey opens the key, or creates it if it is missing. Every value is stored as
            // its ToString text.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(m_keyPath))
                key.SetValue(name, value.ToString());
        }
    }
}
