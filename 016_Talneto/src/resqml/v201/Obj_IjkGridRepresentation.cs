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
	[XmlRootAttribute("IjkGridRepresentation", Namespace = "http://www.energistics.org/energyml/data/resqmlv2", IsNullable = false)]
	public class obj_IjkGridRepresentation : AbstractColumnLayerGridRepresentation
	{

		private string niField;

		private string njField;

		private bool radialGridIsCompleteField;

		private bool radialGridIsCompleteFieldSpecified;

		private KGaps kGapsField;

		private IjkGridGeometry geometryField;

		[XmlElement(DataType = "positiveInteger")]
		public string Ni
		{
			get
			{
				return niField;
			}
			set
			{
				niField = value;
			}
		}

		[XmlElement(DataType = "positiveInteger")]
		public string Nj
		{
			get
			{
				return njField;
			}
			set
			{
				njField = value;
			}
		}

		public bool RadialGridIsComplete
		{
			get
			{
				return radialGridIsCompleteField;
			}
			set
			{
				radialGridIsCompleteField = value;
			}
		}

		[XmlIgnore]
		public bool RadialGridIsCompleteSpecified
		{
			get
			{
				return radialGridIsCompleteFieldSpecified;
			}
			set
			{
				radialGridIsCompleteFieldSpecified = value;
			}
		}

		public KGaps KGaps
		{
			get
			{
				return kGapsField;
			}
			set
			{
				kGapsField = value;
			}
		}

		public IjkGridGeometry Geometry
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
