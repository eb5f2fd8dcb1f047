namespace VideoRotatorAndFlipper
{
    public static class SleepPreventer
    {
        public static void PreventSleep() { }
    }
}
