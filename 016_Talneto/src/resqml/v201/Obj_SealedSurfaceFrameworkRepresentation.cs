using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System;
namespace resqml.v201
{
	[Serializable]
	[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[DebuggerStepThroughAttribute]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace = "http://www.energistics.org/energyml/data/resqmlv2")]
	[XmlRootAttribute("SealedSurfaceFrameworkRepresentation", Namespace = "http://www.energistics.org/energyml/data/resqmlv2", IsNullable = false)]
	public class obj_SealedSurfaceFrameworkRepresentation : AbstractSurfaceFrameworkRepresentation
	{
		private SealedContactRepresentationPart[] sealedContactRepresentationField;

		[XmlElement("SealedContactRepresentation")]
		public SealedContactRepresentationPart[] SealedContactRepresentation
		{
			get
			{
				return sealedContactRepresentationField;
			}
			set
			{
				sealedContactRepresentationField = value;
			}
		}
	}
}
