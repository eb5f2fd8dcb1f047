namespace VideoRotatorAndFlipper
{
    public partial class frmAdeia : CustomForm
    {
    }
}
