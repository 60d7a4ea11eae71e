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
	[XmlRootAttribute("WellboreTrajectoryRepresentation", Namespace = "http://www.energistics.org/energyml/data/resqmlv2", IsNullable = false)]
	public class obj_WellboreTrajectoryRepresentation : AbstractRepresentation
	{

		private double startMdField;

		private double finishMdField;

		private LengthUom mdUomField;

		private MdDomain mdDomainField;

		private bool mdDomainFieldSpecified;

		private DataObjectReference witsmlTrajectoryField;

		private AbstractParametricLineGeometry geometryField;

		private DataObjectReference mdDatumField;

		private DataObjectReference deviationSurveyField;

		private WellboreTrajectoryParentIntersection parentIntersectionField;

		public double StartMd
		{
			get
			{
				return startMdField;
			}
			set
			{
				startMdField = value;
			}
		}

		public double FinishMd
		{
			get
			{
				return finishMdField;
			}
			set
			{
				finishMdField = value;
			}
		}

		public LengthUom MdUom
		{
			get
			{
				return mdUomField;
			}
			set
			{
				mdUomField = value;
			}
		}

		public MdDomain MdDomain
		{
			get
			{
				return mdDomainField;
			}
			set
			{
				mdDomainField = value;
			}
		}

		[XmlIgnore]
		public bool MdDomainSpecified
		{
			get
			{
				return mdDomainFieldSpecified;
			}
			set
			{
				mdDomainFieldSpecified = value;
			}
		}

		public DataObjectReference WitsmlTrajectory
		{
			get
			{
				return witsmlTrajectoryField;
			}
			set
			{
				witsmlTrajectoryField = value;
			}
		}

		public AbstractParametricLineGeometry Geometry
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

		public DataObjectReference MdDatum
		{
			get
			{
				return mdDatumField;
			}
			set
			{
				mdDatumField = value;
			}
		}

		public DataObjectReference DeviationSurvey
		{
			get
			{
				return deviationSurveyField;
			}
			set
			{
				deviationSurveyField = value;
			}
		}

		public WellboreTrajectoryParentIntersection ParentIntersection
		{
			get
			{
				return parentIntersectionField;
			}
			set
			{
				parentIntersectionField = value;
			}
		}
	}
}
