namespace VideoRotatorAndFlipper
{
    public static class TranslateHelper
    {
        public static string Translate(string text)
        {
            return text;
        }
    }
}
