using System.Runtime.InteropServices;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// Keeps the system from sleeping while the program runs (Windows' SetThreadExecutionState;
    /// stubs/kernel32.c stands in for it here).
    /// </summary>
    public static class SleepPreventer
    {
        private const uint ES_CONTINUOUS = 0x80000000;
        private const uint ES_SYSTEM_REQUIRED = 0x00000001;

        [DllImport("kernel32.dll")]
        private static extern uint SetThreadExecutionState(uint esFlags);

        public static void PreventSleep()
        {
            SetThreadExecutionState(ES_CONTINUOUS | ES_SYSTEM_REQUIRED);
        }
    }
}
