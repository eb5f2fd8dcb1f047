namespace VideoRotatorAndFlipper
{
    public partial class frmBatchRotate : CustomForm
    {
        public static frmBatchRotate Instance = null;
    }
}
