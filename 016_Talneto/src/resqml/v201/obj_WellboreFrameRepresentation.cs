using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
namespace resqml.v201
{

	[Serializable]
	[XmlIncludeAttribute(typeof(obj_WellboreMarkerFrameRepresentation))]
	[XmlIncludeAttribute(typeof(obj_BlockedWellboreRepresentation))]
	[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[DebuggerStepThroughAttribute]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace = "http://www.energistics.org/energyml/data/resqmlv2")]
	[XmlRootAttribute("WellboreFrameRepresentation", Namespace = "http://www.energistics.org/energyml/data/resqmlv2", IsNullable = false)]
	public class obj_WellboreFrameRepresentation : AbstractRepresentation
	{

		private string nodeCountField;

		private AbstractDoubleArray nodeMdField;

		private DataObjectReference witsmlLogReferenceField;

		private IntervalStratigraphicUnits intervalStratigraphiUnitsField;

		private CellFluidPhaseUnits cellFluidPhaseUnitsField;

		private DataObjectReference trajectoryField;

		[XmlElement(DataType = "positiveInteger")]
		public string NodeCount
		{
			get
			{
				return nodeCountField;
			}
			set
			{
				nodeCountField = value;
			}
		}

		public AbstractDoubleArray NodeMd
		{
			get
			{
				return nodeMdField;
			}
			set
			{
				nodeMdField = value;
			}
		}

		public DataObjectReference WitsmlLogReference
		{
			get
			{
				return witsmlLogReferenceField;
			}
			set
			{
				witsmlLogReferenceField = value;
			}
		}

		public IntervalStratigraphicUnits IntervalStratigraphiUnits
		{
			get
			{
				return intervalStratigraphiUnitsField;
			}
			set
			{
				intervalStratigraphiUnitsField = value;
			}
		}

		public CellFluidPhaseUnits CellFluidPhaseUnits
		{
			get
			{
				return cellFluidPhaseUnitsField;
			}
			set
			{
				cellFluidPhaseUnitsField = value;
			}
		}

		public DataObjectReference Trajectory
		{
			get
			{
				return trajectoryField;
			}
			set
			{
				trajectoryField = value;
			}
		}
	}
}
