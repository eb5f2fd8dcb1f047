namespace VideoRotatorAndFlipper
{
    public static class frmPurchase
    {
        /// <summary>
        /// True while the program is unlicensed: the Buy menu shows "Enter License Key".
        /// </summary>
        public static bool RenMove
        {
            get
            {
                return frmAbout.LDT == string.Empty;
            }
        }
    }
}
