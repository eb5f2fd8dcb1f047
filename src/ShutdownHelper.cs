using System.Diagnostics;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// What "When finished" does to the computer, through the operating system's own commands.
    /// They are started by name, so they are looked up on PATH.
    /// </summary>
    public static class ShutdownHelper
    {
        public static void Shutdown()
        {
            Run("shutdown.exe", "/s /t 0");
        }

        public static void Sleep()
        {
            Run("rundll32.exe", "powrprof.dll,SetSuspendState 0,1,0");
        }

        public static void Hibernate()
        {
            Run("shutdown.exe", "/h");
        }

        public static void Logoff()
        {
            Run("shutdown.exe", "/l");
        }

        public static void Lock()
        {
            Run("rundll32.exe", "user32.dll,LockWorkStation");
        }

        public static void Restart()
        {
            Run("shutdown.exe", "/r /t 0");
        }

        private static void Run(string program, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(program, args);
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;

            Process.Start(psi);
        }
    }
}
