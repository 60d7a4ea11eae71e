using System;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.PropertyTemplates
{
    /// <summary>
    /// The first, plain form of a Jewel property template: its kind's name, display name and the
    /// abbreviations of its storage, display and field units. The static constructor of
    /// <see cref="JewelPropertyTemplate"/> puts the full templates in their place.
    /// </summary>
    public sealed class JewelPropertyTemplateStatic : IPropertyTemplate
    {
        public JewelPropertyTemplateStatic(string name, string displayName, string storageUnit, string displayUnit, string fieldUnit)
        {
            Name = name;
            DisplayName = displayName;
            StorageUnit = storageUnit;
            DisplayUnit = displayUnit;
            FieldUnit = fieldUnit;
        }

        public string Name { get; }
        public string DisplayName { get; }
        public string StorageUnit { get; }
        public string DisplayUnit { get; }
        public string FieldUnit { get; }

        public Guid Guid => Guid.Empty;
        public PropertyScaleType ScaleType => PropertyScaleType.Normal;
        public QuantityInfo Quantity => null;
        public PropertyValueType ValueType => PropertyValueType.Float64;
        public PropertyType PropertyType => PropertyType.Continuous;
        public bool UseRange => false;
        public string ColorSetName => null;
        public PropertyColor Color => default;
        public double Min => 0;
        public double Max => 0;

        public override string ToString() => Name;
    }
}
