using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
namespace resqml.v201
{

	[Serializable]
	[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[DebuggerStepThroughAttribute]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace = "http://www.energistics.org/energyml/data/resqmlv2")]
	[XmlRootAttribute("UnstructuredColumnLayerGridRepresentation", Namespace = "http://www.energistics.org/energyml/data/resqmlv2", IsNullable = false)]
	public class obj_UnstructuredColumnLayerGridRepresentation : AbstractColumnLayerGridRepresentation
	{

		private string columnCountField;

		private UnstructuredColumnLayerGridGeometry geometryField;

		[XmlElement(DataType = "positiveInteger")]
		public string ColumnCount
		{
			get
			{
				return columnCountField;
			}
			set
			{
				columnCountField = value;
			}
		}

		public UnstructuredColumnLayerGridGeometry Geometry
		{
			get
			{
				return geometryField;
			}
			set
			{
				geometryField = value;
			}
		}
	}
}
