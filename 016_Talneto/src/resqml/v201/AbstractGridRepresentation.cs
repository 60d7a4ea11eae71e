using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
namespace resqml.v201
{
	[Serializable]
	[XmlIncludeAttribute(typeof(AbstractColumnLayerGridRepresentation))]
	[XmlIncludeAttribute(typeof(obj_IjkGridRepresentation))]
	[XmlIncludeAttribute(typeof(obj_UnstructuredColumnLayerGridRepresentation))]
	[XmlIncludeAttribute(typeof(AbstractTruncatedColumnLayerGridRepresentation))]
	[XmlIncludeAttribute(typeof(obj_TruncatedIjkGridRepresentation))]
	[XmlIncludeAttribute(typeof(obj_TruncatedUnstructuredColumnLayerGridRepresentation))]
	[XmlIncludeAttribute(typeof(obj_GpGridRepresentation))]
	[XmlIncludeAttribute(typeof(obj_UnstructuredGridRepresentation))]
	[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[DebuggerStepThroughAttribute]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace = "http://www.energistics.org/energyml/data/resqmlv2")]
	public abstract class AbstractGridRepresentation : AbstractRepresentation
	{

		private CellFluidPhaseUnits cellFluidPhaseUnitsField;

		private AbstractParentWindow parentWindowField;

		private CellStratigraphicUnits cellStratigraphicUnitsField;

		public CellFluidPhaseUnits CellFluidPhaseUnits
		{
			get
			{
				return cellFluidPhaseUnitsField;
			}
			set
			{
				cellFluidPhaseUnitsField = value;
			}
		}

		public AbstractParentWindow ParentWindow
		{
			get
			{
				return parentWindowField;
			}
			set
			{
				parentWindowField = value;
			}
		}

		public CellStratigraphicUnits CellStratigraphicUnits
		{
			get
			{
				return cellStratigraphicUnitsField;
			}
			set
			{
				cellStratigraphicUnitsField = value;
			}
		}
	}
}
