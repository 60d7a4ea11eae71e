/*
 * Backs the analyze step of the Core370 workflow: it edits Degrees, IsHorizontal and CropEnd,
 * shows the first bitmap of the shared workflow DTO and computes a marker line over it in viewer
 * coordinates. Reconcile pulls the settings and bitmap from the DTO, and Store writes the settings
 * back. Any change to the settings or to the viewer size recomputes the line. Going next stores
 * the settings, starts the workflow export and returns the export step, which is reconciled when
 * that export task ends.
 */
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Extensions;
using Talneto.BaselineZ.Cores.UI.Workflows.Core370;
using ReactiveUI;
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media.Imaging;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Cores.UI.Services;

namespace Talneto.BaselineZ.Cores.UI.Controls.Core370
{
	public class AnalyzeCore370UserControlModel : ReactiveObject, ICore370WorkflowStep
	{
		public AnalyzeCore370UserControlModel(ICore370Screen screen, ICore370Workflow workflow, IProgressMonitorService progressMonitorService, ExportCore370UserControlModel exportCore370UserControlModel)
		{
			m_exportCore370UserControlModel = exportCore370UserControlModel;
			Workflow = workflow;
			HostScreen = screen;
			// WhenAnyValue emits the current values on subscribe, so CalculateLine also runs here
			// once, and returns early because no bitmap is loaded yet.
			this.WhenAnyValue(x => x.Degrees, x => x.IsHorizontal, x => x.CropEnd)
				.Subscribe(x => CalculateLine());
			this.WhenAnyValue(x => x.ImageViewerActualSize).Subscribe(x => CalculateLine());

			// Both navigation commands are disabled while the progress monitor reports activity.
			var notProgressActive = progressMonitorService.WhenAnyValue(x => x.ProgressMonitorIsActive).Select(x => !x);
			GoNext = Command.CreateAsync(async () => await screen.Router.Navigate.Execute(NavigateNext()), notProgressActive);
			GoBack = Command.CreateAsync(async () => await screen.Router.NavigateBack.Execute(), notProgressActive);
		}

		public ICore370Workflow Workflow { get; }
		public ICommand<System.Reactive.Unit, IRoutableViewModel> GoNext { get; }
		public ICommand<System.Reactive.Unit, IRoutableViewModel> GoBack { get; }


		public int Degrees
		{
			get => m_degrees;
			set => this.RaiseAndSetIfChanged(ref m_degrees, value);
		}

		public bool IsHorizontal
		{
			get => m_isHorizontal;
			set => this.RaiseAndSetIfChanged(ref m_isHorizontal, value);
		}

		public bool CropEnd
		{
			get => m_cropEnd;
			set => this.RaiseAndSetIfChanged(ref m_cropEnd, value);
		}

		public double X1
		{
			get => m_x1;
			set => this.RaiseAndSetIfChanged(ref m_x1, value);
		}

		public double X2
		{
			get => m_x2;
			set => this.RaiseAndSetIfChanged(ref m_x2, value);
		}

		public double Y1
		{
			get => m_y1;
			set => this.RaiseAndSetIfChanged(ref m_y1, value);
		}

		public double Y2
		{
			get => m_y2;
			set => this.RaiseAndSetIfChanged(ref m_y2, value);
		}

		public BitmapSource ImageSource
		{
			get => m_imageSource;
			set => this.RaiseAndSetIfChanged(ref m_imageSource, value);
		}

		public Size ImageViewerActualSize
		{
			get => m_imageViewerActualSize;
			set => this.RaiseAndSetIfChanged(ref m_imageViewerActualSize, value);
		}

		public string UrlPathSegment => "Analyze Core370";
		public IScreen HostScreen { get; }

		public void Store()
		{
			Workflow.Dto.Degrees = Degrees;
			Workflow.Dto.CropEnd = CropEnd;
			Workflow.Dto.IsHorizontal = IsHorizontal;
		}

		public void Reconcile()
		{
			Reconcile(Workflow.Dto);
		}

		void Reconcile(Core370Dto core370Dto)
		{
			Degrees = core370Dto.Degrees;
			CropEnd = core370Dto.CropEnd;
			IsHorizontal = core370Dto.IsHorizontal;

			// If the Bitmaps list is empty, a bitmap from an earlier Reconcile is kept, not
			// cleared.
			if (core370Dto.Bitmaps.Any())
				m_firstBitmap = core370Dto.Bitmaps[0];

			if (m_firstBitmap != null)
				ImageSource = m_firstBitmap.ConvertToBitmapSource();

			// The setters above fired CalculateLine before m_firstBitmap was updated, and loading
			// the bitmap triggers no recalculation itself, so this call is needed.
			CalculateLine();
		}

		void CalculateLine()
		{
			if (m_firstBitmap == null) return;
			// Skips until the viewer reports a non-zero width and height.
			if (Math.Abs(ImageViewerActualSize.Width) < double.Epsilon || Math.Abs(ImageViewerActualSize.Height) < double.Epsilon) return;
			// 360.0 / 0 would place the line at infinity, so no line is computed.
			if (Degrees == 0) return;

			// The bitmap width is fitted to the viewer, and the height follows at the same scale:
			// a viewer width of 800 and a 1600 by 400 bitmap give scale 0.5 and height 200.
			var scale = ImageViewerActualSize.Width / m_firstBitmap.Width;
			var width = ImageViewerActualSize.Width;
			var height = m_firstBitmap.Height * scale;
			if (IsHorizontal)
			{
				X1 = 0;
				X2 = width;

				// The line sits at the fraction 360/Degrees of the height with CropEnd, or at 1
				// minus that fraction without: height 200 and Degrees 480 give 150 or 50.
				if (CropEnd)
				{
					Y1 = 360.0 / Degrees * height;
					Y2 = 360.0 / Degrees * height;
				}
				else
				{
					Y1 = (1 - 360.0 / Degrees) * height;
					Y2 = (1 - 360.0 / Degrees) * height;
				}
			}
			else
			{
				// The same fractions are applied to the width, giving a vertical line over the
				// full scaled height.
				if (CropEnd)
				{
					X1 = 360.0 / Degrees * width;
					X2 = 360.0 / Degrees * width;
				}
				else
				{
					X1 = (1 - 360.0 / Degrees) * width;
					X2 = (1 - 360.0 / Degrees) * width;
				}
				Y1 = 0;
				Y2 = height;
			}
		}

		IRoutableViewModel NavigateNext()
		{
			// Store runs first so the export uses the settings currently shown.
			Store();

			// The export is not awaited, so the export step is navigated to at once. Its Reconcile
			// runs on the synchronization context current at this call once the task ends,
			// whatever its outcome.
			Workflow.OnExportAsync().ContinueWith(x =>
			{
				m_exportCore370UserControlModel.Reconcile();
			}, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
			return m_exportCore370UserControlModel;
		}

        private readonly ExportCore370UserControlModel m_exportCore370UserControlModel;

        private bool m_cropEnd;
        private int m_degrees;
        private System.Drawing.Bitmap m_firstBitmap;
        private double m_x2;
        private double m_y2;
        private BitmapSource m_imageSource;
        private Size m_imageViewerActualSize;
        private bool m_isHorizontal;
        private double m_x1;
        private double m_y1;
    }
}
