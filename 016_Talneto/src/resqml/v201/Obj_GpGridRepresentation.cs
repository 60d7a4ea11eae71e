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
	[XmlRootAttribute("GpGridRepresentation", Namespace = "http://www.energistics.org/energyml/data/resqmlv2", IsNullable = false)]
	public class obj_GpGridRepresentation : AbstractGridRepresentation
	{

		private GpGridColumnLayerGrid[] columnLayerGridField;

		private GpGridUnstructuredGridPatch[] unstructuredGridPatchField;

		[XmlElement("ColumnLayerGrid")]
		public GpGridColumnLayerGrid[] ColumnLayerGrid
		{
			get
			{
				return columnLayerGridField;
			}
			set
			{
				columnLayerGridField = value;
			}
		}

		[XmlElement("UnstructuredGridPatch")]
		public GpGridUnstructuredGridPatch[] UnstructuredGridPatch
		{
			get
			{
				return unstructuredGridPatchField;
			}
			set
			{
				unstructuredGridPatchField = value;
			}
		}
	}
}
