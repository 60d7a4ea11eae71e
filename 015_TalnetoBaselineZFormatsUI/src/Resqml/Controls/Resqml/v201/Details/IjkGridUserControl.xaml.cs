/*
 * Shows the details of a RESQML IJK grid representation in a bound user control and exports that
 * grid to an .ecl file. The view exposes its DataContext typed as the model. Reconcile stores the
 * grid, builds new FIRP and optimization child models from the injected factories, and copies
 * geometry flags and cell counts into bindable properties. The ExportToEcl command asks for a
 * target path and passes the stored grid to the Eclipse writer, so it depends on Reconcile having
 * run first.
 */
using System;

using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Controls.Optimization;
using Talneto.BaselineZ.Client.UI.Views;
using Talneto.BaselineZ.Formats.Application.Resqml.Models;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Writers;

using Microsoft.Win32;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details
{
    public partial class IjkGridUserControl : IView<IjkGridUserControlModel>
    {

        public IjkGridUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Yields null when the DataContext holds anything other than an IjkGridUserControlModel,
        /// because of the "as" cast.
        /// </summary>
        public IjkGridUserControlModel ViewModel
        {
            get => DataContext as IjkGridUserControlModel;
            set => DataContext = value;
        }
    }

    public class IjkGridUserControlModel : DynamicBase
    {
        private readonly Func<FirpUserControlModel> m_firpUserControlModelFactory;
        private readonly Func<Grid3DOptimizationUserControlModel> m_optimizationUserControlModelFactory;
        private readonly IEclipseWriter m_eclipseWriter;

        /// <summary>
        /// Null until Reconcile stores a grid; DoExportToEcl reads it later, with the
        /// null-forgiving operator.
        /// </summary>
        private resqml.v201.obj_IjkGridRepresentation? m_ijkGridRepresentation;

        public IjkGridUserControlModel(
            Func<FirpUserControlModel> firpUserControlModelFactory, 
            Func<Grid3DOptimizationUserControlModel> optimizationUserControlModelFactory,
            IEclipseWriter eclipseWriter)
        {
            m_firpUserControlModelFactory = firpUserControlModelFactory;
            m_optimizationUserControlModelFactory = optimizationUserControlModelFactory;
            m_eclipseWriter = eclipseWriter;

            // The bound command runs DoExportToEcl.
            ExportToEcl = Command.Create(DoExportToEcl);
        }

        public void Reconcile(resqml.v201.obj_IjkGridRepresentation ijkGridRepresentation)
        {
            if (ijkGridRepresentation == null)
            {
                throw new ArgumentNullException($"{nameof(ijkGridRepresentation)} must be set");
            }

            m_ijkGridRepresentation = ijkGridRepresentation;

            // A new FIRP model is created on each Reconcile, and it is assigned through the
            // property, so bindings are pointed at the new instance.
            FirpViewModel = m_firpUserControlModelFactory();
            FirpViewModel.Reconcile(ijkGridRepresentation);

            KDirection = ijkGridRepresentation.Geometry.KDirection;
            PillarShape = ijkGridRepresentation.Geometry.PillarShape;
            GridIsRightHanded = ijkGridRepresentation.Geometry.GridIsRighthanded;

            // Ni, Nj and Nk are text on the RESQML object; int.Parse throws FormatException on
            // non-numeric text and OverflowException outside the int range.
            Ni = int.Parse(ijkGridRepresentation.Ni);
            Nj = int.Parse(ijkGridRepresentation.Nj);
            Nk = int.Parse(ijkGridRepresentation.Nk);

            // Total cell count, for example 100 × 80 × 20 = 160000.
            NCells = Ni * Nj * Nk;

            // A new optimization model is created and given the grid id before Init receives the
            // three dimensions.
            Grid3DOptimizationUserControlModel = m_optimizationUserControlModelFactory();
            Grid3DOptimizationUserControlModel.GridId = ijkGridRepresentation.ToId<Grid3DModel>();
            Grid3DOptimizationUserControlModel.Init(Ni, Nj, Nk);
        }

        public FirpUserControlModel FirpViewModel
        {
            get => m_firpViewModel;
            set => RaiseAndSetIfChanged(ref m_firpViewModel, value);
        } private FirpUserControlModel m_firpViewModel;

        public int Ni
        {
            get => m_ni;
            set => RaiseAndSetIfChanged(ref m_ni, value);
        } private int m_ni;

        public int Nj
        {
            get => m_nj;
            set => RaiseAndSetIfChanged(ref m_nj, value);
        } private int m_nj;

        public int Nk
        {
            get => m_nk;
            set => RaiseAndSetIfChanged(ref m_nk, value);
        } private int m_nk;

        public int NCells
        {
            get => m_nCells;
            set => RaiseAndSetIfChanged(ref m_nCells, value);
        } private int m_nCells;

        public Grid3DOptimizationUserControlModel Grid3DOptimizationUserControlModel
        {
            get => m_grid3DOptimizationUserControlModel;
            set => RaiseAndSetIfChanged(ref m_grid3DOptimizationUserControlModel, value);
        } private Grid3DOptimizationUserControlModel m_grid3DOptimizationUserControlModel;

        public resqml.v201.KDirection KDirection
        {
            get => m_kDirection;
            set => RaiseAndSetIfChanged(ref m_kDirection, value);
        } private resqml.v201.KDirection m_kDirection;

        public bool GridIsRightHanded
        {
            get => m_gridIsRightHanded;
            set => RaiseAndSetIfChanged(ref m_gridIsRightHanded, value);
        } private bool m_gridIsRightHanded;

        public resqml.v201.PillarShape PillarShape
        {
            get => m_pillarShape;
            set => RaiseAndSetIfChanged(ref m_pillarShape, value);
        } private resqml.v201.PillarShape m_pillarShape;

        public ICommand ExportToEcl { get; set; }

        private void DoExportToEcl()
        {
            // The citation title becomes the suggested file name, and the filter offers only .ecl
            // files.
            var saveFileDialog = new SaveFileDialog
            {
                FileName = m_ijkGridRepresentation!.Citation.Title,
                DefaultExt = ".ecl",
                Filter = "ECL files (.ecl)|*.ecl"
            };

            var result = saveFileDialog.ShowDialog();

            // ShowDialog returns a nullable bool; false (cancel) and null both leave without
            // writing anything.
            if (result != true)
            {
                return;
            }

            var path = saveFileDialog.FileName;
            m_eclipseWriter.Write(path, m_ijkGridRepresentation!, null);
        }
    }
}
