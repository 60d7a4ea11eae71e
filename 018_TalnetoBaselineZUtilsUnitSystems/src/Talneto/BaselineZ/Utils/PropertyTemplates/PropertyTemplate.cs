/*
 * A sealed template object that holds the values IPropertyTemplate exposes.
 */
using System;
using System.Diagnostics;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.PropertyTemplates
{
    /// <summary>
    /// The debugger shows each template by its Name alone.
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class PropertyTemplate : IPropertyTemplate
    {
        /// <summary>
        /// Setters are internal, so only code in this assembly fills in a template; outside callers
        /// see it as read-only through IPropertyTemplate.
        /// </summary>
        public string Name { get; internal set; }
        public Guid Guid { get; internal set; }
        public PropertyScaleType ScaleType { get; internal set; }
        public QuantityInfo Quantity { get; internal set; }
        public PropertyValueType ValueType { get; internal set; }
        public PropertyType PropertyType { get; internal set; }
        public bool UseRange { get; internal set; }
        public string ColorSetName { get; internal set; }
        public PropertyColor Color { get; internal set; }
        public double Min { get; internal set; }
        public double Max { get; internal set; }
    }
}
