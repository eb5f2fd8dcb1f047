using System.Runtime.InteropServices;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// Pauses and resumes a process (ffmpeg) by sending it SIGSTOP and SIGCONT.
    /// </summary>
    public static class SuspendResumeThread
    {
        private const int SIGCONT = 18;
        private const int SIGSTOP = 19;

        [DllImport("libc", SetLastError = true)]
        private static extern int kill(int pid, int sig);

        public static void SuspendProcess(int pid)
        {
            kill(pid, SIGSTOP);
        }

        public static void ResumeProcess(int pid)
        {
            kill(pid, SIGCONT);
        }
    }
}
