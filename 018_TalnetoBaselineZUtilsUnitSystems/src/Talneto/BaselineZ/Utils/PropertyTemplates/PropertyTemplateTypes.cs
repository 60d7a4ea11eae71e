/*
 * Declares enums for a template's scale, storage value type and discrete or continuous kind. Also
 * declares the read-only template contract and the contract that resolves a template by name.
 */
using System;
using UnitsNet;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Utils.PropertyTemplates
{
    public enum PropertyScaleType
    {
        Normal,
        Linear,
        Logarithmic,
        Reverse
    }

    public enum PropertyValueType
    {
        Float8Compressed,
        Float16Compressed,
        Float32,
        Float64,
        Int32,
        Int16,
        Int8,
        Bool
    }

    public enum PropertyType
    {
        Discrete,
        Continuous
    }

    /// <summary>
    /// The read-only view of a template that callers work with, whatever class implements it.
    /// </summary>
    public interface IPropertyTemplate
    {
        string Name { get; }
        Guid Guid { get; }
        PropertyScaleType ScaleType { get; }
        QuantityInfo Quantity { get; }
        PropertyValueType ValueType { get; }
        PropertyType PropertyType { get; }
        bool UseRange { get; }
        string ColorSetName { get; }
        PropertyColor Color { get; }
        double Min { get; }
        double Max { get; }
    }

    public interface IPropertyTemplateMapper
    {
        /// <summary>
        /// options defaults to null, so callers may pass only a name, and implementations then
        /// receive null for options.
        /// </summary>
        IPropertyTemplate FindPropertyTemplate(string name, PropertyTemplateFindOptions options = null);
    }
}
