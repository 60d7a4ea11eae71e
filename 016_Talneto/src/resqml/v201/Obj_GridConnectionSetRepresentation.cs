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
	[XmlRootAttribute("GridConnectionSetRepresentation", Namespace = "http://www.energistics.org/energyml/data/resqmlv2", IsNullable = false)]
	public class obj_GridConnectionSetRepresentation : AbstractRepresentation
	{

		private string countField;

		private AbstractIntegerArray cellIndexPairsField;

		private AbstractIntegerArray gridIndexPairsField;

		private AbstractIntegerArray localFacePerCellIndexPairsField;

		private ConnectionInterpretations connectionInterpretationsField;

		private DataObjectReference[] gridField;

		[XmlElement(DataType = "positiveInteger")]
		public string Count
		{
			get
			{
				return countField;
			}
			set
			{
				countField = value;
			}
		}

		public AbstractIntegerArray CellIndexPairs
		{
			get
			{
				return cellIndexPairsField;
			}
			set
			{
				cellIndexPairsField = value;
			}
		}

		public AbstractIntegerArray GridIndexPairs
		{
			get
			{
				return gridIndexPairsField;
			}
			set
			{
				gridIndexPairsField = value;
			}
		}

		public AbstractIntegerArray LocalFacePerCellIndexPairs
		{
			get
			{
				return localFacePerCellIndexPairsField;
			}
			set
			{
				localFacePerCellIndexPairsField = value;
			}
		}

		public ConnectionInterpretations ConnectionInterpretations
		{
			get
			{
				return connectionInterpretationsField;
			}
			set
			{
				connectionInterpretationsField = value;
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
