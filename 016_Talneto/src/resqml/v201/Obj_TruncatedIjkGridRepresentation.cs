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
	[XmlRootAttribute("TruncatedIjkGridRepresentation", Namespace = "http://www.energistics.org/energyml/data/resqmlv2", IsNullable = false)]
	public class obj_TruncatedIjkGridRepresentation : AbstractTruncatedColumnLayerGridRepresentation
	{
		private string niField;

		private string njField;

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
