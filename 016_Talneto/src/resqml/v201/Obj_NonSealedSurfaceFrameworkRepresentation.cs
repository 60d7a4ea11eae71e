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
	[XmlRootAttribute("NonSealedSurfaceFrameworkRepresentation", Namespace = "http://www.energistics.org/energyml/data/resqmlv2", IsNullable = false)]
	public class obj_NonSealedSurfaceFrameworkRepresentation : AbstractSurfaceFrameworkRepresentation
	{

		private AbstractContactRepresentationPart[] nonSealedContactRepresentationField;

		[XmlElement("NonSealedContactRepresentation")]
		public AbstractContactRepresentationPart[] NonSealedContactRepresentation
		{
			get
			{
				return nonSealedContactRepresentationField;
			}
			set
			{
				nonSealedContactRepresentationField = value;
			}
		}
	}
}
