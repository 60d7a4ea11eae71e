using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
namespace resqml.v201
{

	[Serializable]
	[XmlIncludeAttribute(typeof(obj_SealedSurfaceFrameworkRepresentation))]
	[XmlIncludeAttribute(typeof(obj_NonSealedSurfaceFrameworkRepresentation))]
	[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[DebuggerStepThroughAttribute]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace = "http://www.energistics.org/energyml/data/resqmlv2")]
	public abstract class AbstractSurfaceFrameworkRepresentation : obj_RepresentationSetRepresentation
	{

		private ContactIdentity[] contactIdentityField;

		[XmlElement("ContactIdentity")]
		public ContactIdentity[] ContactIdentity
		{
			get
			{
				return contactIdentityField;
			}
			set
			{
				contactIdentityField = value;
			}
		}
	}
}
