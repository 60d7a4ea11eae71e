namespace Talneto.BaselineZ.Utils.PropertyTemplates
{
    /// <summary>
    /// Options of <see cref="IPropertyTemplateMapper.FindPropertyTemplate"/>.
    /// </summary>
    public class PropertyTemplateFindOptions
    {
        public static readonly PropertyTemplateFindOptions Default = new PropertyTemplateFindOptions();

        /// <summary>
        /// When the exact name is not found, look again ignoring case.
        /// </summary>
        public bool IgnoreCase { get; set; }
    }
}
