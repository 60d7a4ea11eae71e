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
	[XmlRootAttribute("RedefinedGeometryRepresentation", Namespace = "http://www.energistics.org/energyml/data/resqmlv2", IsNullable = false)]
	public class obj_RedefinedGeometryRepresentation : AbstractRepresentation
	{

		private PatchOfGeometry[] patchOfGeometryField;

		private DataObjectReference supportingRepresentationField;

		[XmlElement("PatchOfGeometry")]
		public PatchOfGeometry[] PatchOfGeometry
		{
			get
			{
				return patchOfGeometryField;
			}
			set
			{
				patchOfGeometryField = value;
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
	}
}
