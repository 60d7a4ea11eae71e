/*
 * Reports the current step, a percentage and a finished flag; the percentage has no enforced
 * range.
 */
namespace Talneto.BaselineZ.Contracts
{
    public record Progress
    {
        public string? Step { get; init; }
        public double Percentage { get; init; }
        public bool Finished { get; init; }
    }
}
