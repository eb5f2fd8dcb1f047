namespace VideoRotatorAndFlipper
{
    public partial class frmOptions : CustomForm
    {
    }
}
