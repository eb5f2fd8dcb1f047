namespace VideoRotatorAndFlipper
{
    public static class frmPurchase
    {
        public static bool RenMove = true;
    }
}
