namespace UnitsNet
{
    /// <summary>
    /// For ratio-like quantities, select whether a ratio, or the absence of something is being compared.
    /// </summary>
    public enum ComparisonType
    {
        /// <summary>
        /// A ratio value shows the strength of a relationship between two or more values, shown as the ratio between the two numbers.
        /// </summary>
        Relative = 0,
        /// <summary>
        /// An absolute value marks the rank and ranking of values within a data set supporting comparisons between and within sets of data.
        /// </summary>
        Absolute = 1,
    }
}
