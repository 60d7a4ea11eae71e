using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
namespace resqml.v201
{

	[Serializable]
	[XmlIncludeAttribute(typeof(obj_SealedVolumeFrameworkRepresentation))]
	[XmlIncludeAttribute(typeof(AbstractSurfaceFrameworkRepresentation))]
	[XmlIncludeAttribute(typeof(obj_SealedSurfaceFrameworkRepresentation))]
	[XmlIncludeAttribute(typeof(obj_NonSealedSurfaceFrameworkRepresentation))]
	[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[DebuggerStepThroughAttribute]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace = "http://www.energistics.org/energyml/data/resqmlv2")]
	[XmlRootAttribute("RepresentationSetRepresentation", Namespace = "http://www.energistics.org/energyml/data/resqmlv2", IsNullable = false)]
	public class obj_RepresentationSetRepresentation : AbstractRepresentation
	{

		private bool isHomogeneousField;

		private DataObjectReference[] representationField;

		public bool IsHomogeneous
		{
			get
			{
				return isHomogeneousField;
			}
			set
			{
				isHomogeneousField = value;
			}
		}

		[XmlElement("Representation")]
		public DataObjectReference[] Representation
		{
			get
			{
				return representationField;
			}
			set
			{
				representationField = value;
			}
		}
	}
}
