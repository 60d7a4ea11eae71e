namespace Talneto.BaselineZ.Client.Data.Processing
{
    /// <summary>
    /// A processing step and how far it is, in percent
    /// </summary>
    public sealed class ProcessingProgress
    {
        public ProcessingProgress(string step, double percentage)
        {
            Step = step;
            Percentage = percentage;
        }

        public string Step { get; }

        public double Percentage { get; }
    }
}
