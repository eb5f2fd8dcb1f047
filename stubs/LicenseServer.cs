// Stand-in for the vendor's licence server, which frmAdeia asks whether a licence key is
// valid. This stand-in refuses every key: no key is ever valid here, so the program stays
// unlicensed (frmAbout.LDT stays empty).
namespace VideoRotatorAndFlipper
{
    public static class LicenseServer
    {
        /// <summary>
        /// Asks the licence server about the key; the stand-in always refuses.
        /// </summary>
        public static bool IsKeyValid(string key)
        {
            return false;
        }
    }
}
