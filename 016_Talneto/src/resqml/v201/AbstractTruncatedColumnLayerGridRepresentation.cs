using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
namespace resqml.v201
{

	[Serializable]
	[XmlIncludeAttribute(typeof(obj_TruncatedIjkGridRepresentation))]
	[XmlIncludeAttribute(typeof(obj_TruncatedUnstructuredColumnLayerGridRepresentation))]
	[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[DebuggerStepThroughAttribute]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace = "http://www.energistics.org/energyml/data/resqmlv2")]
	public abstract class AbstractTruncatedColumnLayerGridRepresentation : AbstractGridRepresentation
	{

		private string nkField;

		private TruncationCellPatch truncationCellsField;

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

		public TruncationCellPatch TruncationCells
		{
			get
			{
				return truncationCellsField;
			}
			set
			{
				truncationCellsField = value;
			}
		}
	}
}
