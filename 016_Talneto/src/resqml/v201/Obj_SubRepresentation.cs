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
	[XmlRootAttribute("SubRepresentation", Namespace = "http://www.energistics.org/energyml/data/resqmlv2", IsNullable = false)]
	public class obj_SubRepresentation : AbstractRepresentation
	{

		private AdditionalGridTopology additionalGridTopologyField;

		private DataObjectReference supportingRepresentationField;

		private SubRepresentationPatch[] subRepresentationPatchField;

		public AdditionalGridTopology AdditionalGridTopology
		{
			get
			{
				return additionalGridTopologyField;
			}
			set
			{
				additionalGridTopologyField = value;
			}
		}

		public DataObjectReference SupportingRepresentation
		{
			get
			{
				return supportingRepresentationField;
			}
			set
			{
				supportingRepresentationField = value;
			}
		}

		[XmlElement("SubRepresentationPatch")]
		public SubRepresentationPatch[] SubRepresentationPatch
		{
			get
			{
				return subRepresentationPatchField;
			}
			set
			{
				subRepresentationPatchField = value;
			}
		}
	}
}
