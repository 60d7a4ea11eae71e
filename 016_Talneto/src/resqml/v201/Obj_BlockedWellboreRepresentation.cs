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
	[XmlRootAttribute("BlockedWellboreRepresentation", Namespace = "http://www.energistics.org/energyml/data/resqmlv2", IsNullable = false)]
	public class obj_BlockedWellboreRepresentation : obj_WellboreFrameRepresentation
	{

		private string cellCountField;

		private AbstractIntegerArray cellIndicesField;

		private AbstractIntegerArray gridIndicesField;

		private AbstractIntegerArray localFacePairPerCellIndicesField;

		private DataObjectReference[] gridField;

		[XmlElement(DataType = "nonNegativeInteger")]
		public string CellCount
		{
			get
			{
				return cellCountField;
			}
			set
			{
				cellCountField = value;
			}
		}

		public AbstractIntegerArray CellIndices
		{
			get
			{
				return cellIndicesField;
			}
			set
			{
				cellIndicesField = value;
			}
		}

		public AbstractIntegerArray GridIndices
		{
			get
			{
				return gridIndicesField;
			}
			set
			{
				gridIndicesField = value;
			}
		}

		public AbstractIntegerArray LocalFacePairPerCellIndices
		{
			get
			{
				return localFacePairPerCellIndicesField;
			}
			set
			{
				localFacePairPerCellIndicesField = value;
			}
		}

		[XmlElement("Grid")]
		public DataObjectReference[] Grid
		{
			get
			{
				return gridField;
			}
			set
			{
				gridField = value;
			}
		}
	}
}
