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
	[XmlRootAttribute("WellboreMarkerFrameRepresentation", Namespace = "http://www.energistics.org/energyml/data/resqmlv2", IsNullable = false)]
	public class obj_WellboreMarkerFrameRepresentation : obj_WellboreFrameRepresentation
	{

		private WellboreMarker[] wellboreMarkerField;

		[XmlElement("WellboreMarker")]
		public WellboreMarker[] WellboreMarker
		{
			get
			{
				return wellboreMarkerField;
			}
			set
			{
				wellboreMarkerField = value;
			}
		}
	}
}
