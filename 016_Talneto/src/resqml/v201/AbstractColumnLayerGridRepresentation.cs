using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
namespace resqml.v201
{

	[Serializable]
	[XmlIncludeAttribute(typeof(obj_IjkGridRepresentation))]
	[XmlIncludeAttribute(typeof(obj_UnstructuredColumnLayerGridRepresentation))]
	[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[DebuggerStepThroughAttribute]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace = "http://www.energistics.org/energyml/data/resqmlv2")]
	public abstract class AbstractColumnLayerGridRepresentation : AbstractGridRepresentation
	{

		private string nkField;

		private IntervalStratigraphicUnits intervalStratigraphicUnitsField;

		[XmlElement(DataType = "positiveInteger")]
		public string Nk
		{
			get
			{
				return nkField;
			}
			set
			{
				nkField = value;
			}
		}

		public IntervalStratigraphicUnits IntervalStratigraphicUnits
		{
			get
			{
				return intervalStratigraphicUnitsField;
			}
			set
			{
				intervalStratigraphicUnitsField = value;
			}
		}
	}
}
