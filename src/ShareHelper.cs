namespace VideoRotatorAndFlipper
{
    public static class ShareHelper
    {
        public static void ShareFacebook() { }
        public static void ShareTwitter() { }
        public static void ShareGooglePlus() { }
        public static void ShareLinkedIn() { }
        public static void ShareEmail() { }
    }
}
