namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// The outcome of one job of a batch: its output file, and the error text when it failed.
    /// </summary>
    public class BatchResult
    {
        public bool HasError = false;
        public string Msg = "";
        public string Outfilepath = "";
    }
}
