namespace VideoRotatorAndFlipper
{
    public static class ShutdownHelper
    {
        public static void Shutdown() { }
        public static void Sleep() { }
        public static void Hibernate() { }
        public static void Logoff() { }
        public static void Lock() { }
        public static void Restart() { }
    }
}
