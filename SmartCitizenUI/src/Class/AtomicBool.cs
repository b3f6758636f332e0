using System.Threading;

namespace SmartCitizenUI.Class
{
    /// <summary>
    /// A flag shared between the UI and worker threads.
    /// </summary>
    public class AtomicBool
    {
        int m_value;

        public AtomicBool(bool value)
        {
            m_value = value ? 1 : 0;
        }

        public bool Get()
        {
            return Volatile.Read(ref m_value) == 1;
        }

        public void Set(bool value)
        {
            Interlocked.Exchange(ref m_value, value ? 1 : 0);
        }
    }
}
