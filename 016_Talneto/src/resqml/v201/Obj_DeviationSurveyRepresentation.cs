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
	[XmlRootAttribute("DeviationSurveyRepresentation", Namespace = "http://www.energistics.org/energyml/data/resqmlv2", IsNullable = false)]
	public class obj_DeviationSurveyRepresentation : AbstractRepresentation
	{

		private DataObjectReference witsmlDeviationSurveyField;

		private bool isFinalField;

		private string stationCountField;

		private LengthUom mdUomField;

		private AbstractDoubleArray mdsField;

		private Point3d firstStationLocationField;

		private PlaneAngleUom angleUomField;

		private AbstractDoubleArray azimuthsField;

		private AbstractDoubleArray inclinationsField;

		private DataObjectReference mdDatumField;

		private TimeIndex timeIndexField;

		public DataObjectReference WitsmlDeviationSurvey
		{
			get
			{
				return witsmlDeviationSurveyField;
			}
			set
			{
				witsmlDeviationSurveyField = value;
			}
		}

		public bool IsFinal
		{
			get
			{
				return isFinalField;
			}
			set
			{
				isFinalField = value;
			}
		}

		[XmlElement(DataType = "positiveInteger")]
		public string StationCount
		{
			get
			{
				return stationCountField;
			}
			set
			{
				stationCountField = value;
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

		public AbstractDoubleArray Mds
		{
			get
			{
				return mdsField;
			}
			set
			{
				mdsField = value;
			}
		}

		public Point3d FirstStationLocation
		{
			get
			{
				return firstStationLocationField;
			}
			set
			{
				firstStationLocationField = value;
			}
		}

		public PlaneAngleUom AngleUom
		{
			get
			{
				return angleUomField;
			}
			set
			{
				angleUomField = value;
			}
		}

		public AbstractDoubleArray Azimuths
		{
			get
			{
				return azimuthsField;
			}
			set
			{
				azimuthsField = value;
			}
		}

		public AbstractDoubleArray Inclinations
		{
			get
			{
				return inclinationsField;
			}
			set
			{
				inclinationsField = value;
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

		public TimeIndex TimeIndex
		{
			get
			{
				return timeIndexField;
			}
			set
			{
				timeIndexField = value;
			}
		}
	}
}
