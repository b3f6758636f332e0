using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// A fresh database made from a program's shipped schema (SmartCitizenUI's unless a loader is
    /// given), in a folder of its own that is also the working folder while a test runs.
    /// </summary>
    public class TestDb : IDisposable
    {
        readonly string m_oldDir = Environment.CurrentDirectory;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "idchip-" + Guid.NewGuid().ToString("N"));

        public TestDb(Action<string> loadDatabase = null)
        {
            Directory.CreateDirectory(Dir);
            Environment.CurrentDirectory = Dir;
            (loadDatabase ?? (path => WelsaTro.TGMTsqlite.GetInstance().LoadDatabase(path, "")))(Path.Combine(Dir, "db.sqlite3"));
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = m_oldDir;
        }
    }
}
