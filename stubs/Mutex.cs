// Stand-in for a system-wide named mutex: Mono keeps a named mutex inside its own process, so a
// second copy of the program could not see the first. Compiled into the program, it takes the place
// of System.Threading.Mutex for the program's own code. An unnamed one is the framework's mutex; a
// named one is the framework's too and, under Mono on Unix, also holds an exclusive flock on a file
// named after it in the temp folder, which the system drops when the process ends.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace SQLServerMonitor
{
    public sealed class Mutex : IDisposable
    {
        readonly System.Threading.Mutex inner;
        readonly string lockPath;
        FileStream lockFile;

        public Mutex()
        {
            inner = new System.Threading.Mutex();
        }

        public Mutex(bool initiallyOwned, string name)
        {
            inner = new System.Threading.Mutex(initiallyOwned, name);
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                lockPath = Path.Combine(Path.GetTempPath(), name.Replace('\\', '_') + ".lock");
        }

        public bool WaitOne()
        {
            return inner.WaitOne();
        }

        public bool WaitOne(int millisecondsTimeout, bool exitContext)
        {
            if (!inner.WaitOne(millisecondsTimeout, exitContext)) return false;
            if (lockPath == null || lockFile != null) return true;
            lockFile = new FileStream(lockPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            if (flock(lockFile.SafeFileHandle.DangerousGetHandle().ToInt32(), LockExclusive | LockNoWait) == 0) return true;
            lockFile.Dispose();
            lockFile = null;
            inner.ReleaseMutex();
            return false;
        }

        public void ReleaseMutex()
        {
            inner.ReleaseMutex();
        }

        public void Dispose()
        {
            if (lockFile != null) lockFile.Dispose();
            inner.Dispose();
        }

        const int LockExclusive = 2, LockNoWait = 4;

        [DllImport("libc", SetLastError = true)]
        static extern int flock(int fd, int operation);
    }
}
