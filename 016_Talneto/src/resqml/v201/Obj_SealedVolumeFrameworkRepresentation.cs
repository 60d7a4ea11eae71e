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
	[XmlRootAttribute("SealedVolumeFrameworkRepresentation", Namespace = "http://www.energistics.org/energyml/data/resqmlv2", IsNullable = false)]
	public class obj_SealedVolumeFrameworkRepresentation : obj_RepresentationSetRepresentation
	{

		private DataObjectReference basedOnField;

		private VolumeShell[] shellsField;

		private VolumeRegion[] regionsField;

		public DataObjectReference BasedOn
		{
			get
			{
				return basedOnField;
			}
			set
			{
				basedOnField = value;
			}
		}

		[XmlElement("Shells")]
		public VolumeShell[] Shells
		{
			get
			{
				return shellsField;
			}
			set
			{
				shellsField = value;
			}
		}

		[XmlElement("Regions")]
		public VolumeRegion[] Regions
		{
			get
			{
				return regionsField;
			}
			set
			{
				regionsField = value;
			}
		}
	}
}
