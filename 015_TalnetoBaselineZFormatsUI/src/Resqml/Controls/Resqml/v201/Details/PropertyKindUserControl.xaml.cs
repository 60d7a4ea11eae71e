/*
 * Shows the property kind of a RESQML property. A local kind is resolved by UUID through the
 * injected object helper, and a standard kind is shown as an enumeration value. Reconcile selects
 * the case by the runtime type of PropertyKind and sets ResqmlPropertyKindVisible, so the view can
 * switch between the two displays. Properties that a case does not touch keep the values from the
 * previous call.
 */
using System;

using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.UI.Views;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details
{
    public partial class PropertyKindUserControl : IView<PropertyKindUserControlModel>
    {

        public PropertyKindUserControl()
        {
            InitializeComponent();
        }

        public PropertyKindUserControlModel ViewModel
        {
            get => DataContext as PropertyKindUserControlModel;
            set => DataContext = value;
        }
    }

    public class PropertyKindUserControlModel : DynamicBase
    {
        private readonly IAbstractObjectHelper m_abstractObjectHelper;

        public PropertyKindUserControlModel(IAbstractObjectHelper abstractObjectHelper)
        {
            m_abstractObjectHelper = abstractObjectHelper;
        }
        
        /// <summary>
        /// A null property throws NullReferenceException. A null PropertyKind matches neither type
        /// pattern and falls through to the default branch.
        /// </summary>
        public void Reconcile(resqml.v201.AbstractProperty property)
        {
            switch (property.PropertyKind)
            {
                case resqml.v201.LocalPropertyKind localPropertyKind:
                    // The UUID is taken from the nested LocalPropertyKind1 reference and looked up
                    // as an obj_PropertyKind.
                    var propertyKind = m_abstractObjectHelper.Get<resqml.v201.obj_PropertyKind>(localPropertyKind.LocalPropertyKind1.UUID);

                    // If the lookup finds nothing, LocalPropertyKind and Uom keep their earlier
                    // values and are not cleared.
                    if (propertyKind is not null)
                    {
                        LocalPropertyKind = new AbstractObjectUserControlModel
                                            {
                                                AbstractObject = propertyKind
                                            };

                        // The unit shown is the representative unit of the resolved kind.
                        Uom = propertyKind.RepresentativeUom;
                    }

                    // Hidden for local kinds whether or not the lookup succeeded.
                    ResqmlPropertyKindVisible = false;
                    break;

                case resqml.v201.StandardPropertyKind standardPropertyKind:
                    // LocalPropertyKind and Uom are left as they were, so a view that shows them
                    // needs to hide them when this flag is true.
                    ResqmlPropertyKind = standardPropertyKind.Kind;
                    ResqmlPropertyKindVisible = true;
                    break;

                default:
                    // Any other PropertyKind subtype, or null, ends here with an exception.
                    throw new ArgumentOutOfRangeException();
            }
        }

        public AbstractObjectUserControlModel LocalPropertyKind
        {
            get => m_localPropertyKind;
            set => RaiseAndSetIfChanged(ref m_localPropertyKind, value);
        } private AbstractObjectUserControlModel m_localPropertyKind;

        public resqml.v201.ResqmlUom Uom
        {
            get => m_uom;
            set => RaiseAndSetIfChanged(ref m_uom, value);
        } private resqml.v201.ResqmlUom m_uom;

        public resqml.v201.ResqmlPropertyKind ResqmlPropertyKind
        {
            get => m_resqmlPropertyKind;
            set => RaiseAndSetIfChanged(ref m_resqmlPropertyKind, value);
        } private resqml.v201.ResqmlPropertyKind m_resqmlPropertyKind;

        /// <summary>
        /// True only after a standard kind is reconciled.
        /// </summary>
        public bool ResqmlPropertyKindVisible
        {
            get => m_resqmlPropertyKindVisible; 
            set => RaiseAndSetIfChanged(ref m_resqmlPropertyKindVisible, value);
        } private bool m_resqmlPropertyKindVisible;
    }
}
