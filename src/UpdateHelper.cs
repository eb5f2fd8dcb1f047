namespace VideoRotatorAndFlipper
{
    public static class UpdateHelper
    {
        public static void InitializeCheckVersionWeek() { }
    }
}
