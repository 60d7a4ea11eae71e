namespace Talneto.BaselineZ.Utils.PropertyTemplates
{
    /// <summary>
    /// The colour of a property template, as red, green, blue and alpha between 0 and 1.
    /// </summary>
    public readonly struct PropertyColor
    {
        public PropertyColor(float r, float g, float b, float a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public float R { get; }
        public float G { get; }
        public float B { get; }
        public float A { get; }
    }
}
