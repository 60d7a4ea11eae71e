/*
 * Maintains a selection rectangle over the first bitmap in two coordinate spaces: bitmap pixels
 * (TopLeftX, TopLeftY, RectangleWidth, RectangleHeight, Margin) and viewer units on
 * RectangleViewModel, converted through ViewToBitmapScaling. Constructor subscriptions carry
 * changes both ways: moving or resizing the view rectangle updates the pixel values, while a new
 * viewer size or bitmap list redraws the view rectangle from them. The selection is split into
 * NumberImages equal cells separated by Margin, stacked top to bottom when IsHorizontal and side
 * by side otherwise, and Rectangles holds those cells in viewer units. Reconcile loads this state
 * from the workflow DTO, Store writes it back, and GoNext stores, starts the export and routes to
 * the export step.
 */
using Talneto.BaselineZ.Cores.UI.Workflows.CoreTray;

using ReactiveUI;
using Splat;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using Talneto.BaselineZ.Cores.UI.Extensions;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Cores.UI.Services;
using Size = System.Windows.Size;
using Point = System.Windows.Point;

namespace Talneto.BaselineZ.Cores.UI.Controls.CoreTray;

public class AnalyzeCoreTrayUserControlModel
	: ReactiveObject
	, ICoreTrayWorkflowStep
{
	/// <summary>
	/// Next step; NavigateNext routes to it and reconciles it once the export task completes.
	/// </summary>
	private readonly ExportCoreTrayUserControlModel m_exportCoreTrayUserControlModel;
	
	private double m_width;
	private double m_height;
	private double m_topLeftX;
	private double m_topLeftY;
	private double m_margin;
	private ImageSource m_imageSource = null!;
	private Size m_imageViewerActualSize;
	private bool m_isHorizontal;
	private int m_numberImages;
	/// <summary>
	/// Stays null until CalculateRectangles first fills it, which needs a non-zero viewer size.
	/// </summary>
	private IEnumerable<Rect> m_rectangles = null!;

	/// <summary>
	/// The selection in viewer units; along the split axis it spans every cell plus the margins
	/// between them.
	/// </summary>
	public RectangleViewModel RectangleViewModel { get; } = new RectangleViewModel();

	public AnalyzeCoreTrayUserControlModel(ICoreTrayScreen screen
		, ICoreTrayWorkflow workflow
		, IProgressMonitorService progressMonitorService
		, ExportCoreTrayUserControlModel exportCoreTrayUserControlModel) {
		m_exportCoreTrayUserControlModel = exportCoreTrayUserControlModel;
		Workflow = workflow;
		HostScreen = screen;
		
		// WhenAnyValue emits the current values on subscribe, so this runs once during
		// construction, where CalculateRectangles returns early because the viewer size is still
		// zero.
		this
			.WhenAnyValue(
				x => x.TopLeftX,
				x => x.TopLeftY,
				x => x.RectangleWidth,
				x => x.RectangleHeight)
			.Subscribe(_ => {
				CalculateRectangles();
			});

		// Orientation decides which axis is split into cells, so both pixel sizes are recomputed
		// from the view rectangle.
		this
			.WhenAnyValue(x => x.IsHorizontal)
			.Subscribe(x => {
				UpdateRectangleWidth();
				UpdateRectangleHeight();
			});

		// Margin and count only affect the split axis: height when stacked, width when side by
		// side.
		this
			.WhenAnyValue(
				x => x.Margin,
				x => x.NumberImages)
			.Subscribe(x => {
				if (IsHorizontal) {
					UpdateRectangleHeight();				
				}
				else {
					UpdateRectangleWidth();	
				}
			});

		// The int cast truncates to whole pixels; for example Left 55.7 at scaling 0.5 gives
		// TopLeftX 111.
		RectangleViewModel
			.WhenAnyValue(x => x.Left)
			.Subscribe(x => {
				TopLeftX = (int) (x / ViewToBitmapScaling);
			});
		
		RectangleViewModel
			.WhenAnyValue(x => x.Top)
			.Subscribe(x => {
				TopLeftY = (int) (x / ViewToBitmapScaling);
			});
		
		RectangleViewModel
			.WhenAnyValue(x => x.Width)
			.Subscribe(x => {
				UpdateRectangleWidth();
			});
		
		RectangleViewModel
			.WhenAnyValue(x => x.Height)
			.Subscribe(x => {
				UpdateRectangleHeight();
			});
		
		// A new scale or first bitmap keeps the pixel values and redraws the view rectangle from
		// them before rebuilding the cells.
		this.WhenAnyValue(
				x => x.ImageViewerActualSize, 
				x => x.Bitmaps)
			.Subscribe(_ => {
				UpdateRectangleViewModel();
				CalculateRectangles();
			});

		// Both commands are disabled while the progress monitor reports activity.
		var canExecuteCommands = progressMonitorService
			.WhenAnyValue(x => x.ProgressMonitorIsActive)
			.Select(x => !x);
		
		GoNext = Command.CreateAsync(async () => await HostScreen.Router.Navigate.Execute(NavigateNext()), canExecuteCommands);
		GoBack = Command.CreateAsync(async () => await HostScreen.Router.NavigateBack.Execute(), canExecuteCommands);
	}

	/// <summary>
	/// Pixel-to-view direction: position and size are scaled, then the split axis gets the cell
	/// margins added back.
	/// </summary>
	private void UpdateRectangleViewModel() {
		RectangleViewModel.Left = TopLeftX * ViewToBitmapScaling;
		RectangleViewModel.Top = TopLeftY * ViewToBitmapScaling;
		
		UpdateRectangleViewModelWidth();
		UpdateRectangleViewModelHeight();
	}
	
	/// <summary>
	/// View-to-pixel width of one cell. Example: scaling 0.5, Margin 20 (10 in view), 3
	/// side-by-side cells, view width 320 gives (320 - 2*10) / 3 / 0.5 = 200 pixels, and the
	/// write-back gives 200*0.5*3 + 2*10 = 320 again. When stacked or NumberImages is 0, the whole
	/// view width is converted.
	/// </summary>
	private void UpdateRectangleWidth() {
		if (!IsHorizontal && NumberImages != 0) {
			var width = RectangleViewModel.Width - (NumberImages - 1) * MarginInViewerSpace;
			RectangleWidth = width / NumberImages / ViewToBitmapScaling;
			
			RectangleViewModel.Width =
				RectangleWidth * ViewToBitmapScaling * NumberImages + (NumberImages - 1) * MarginInViewerSpace;
		}
		else {
			RectangleWidth = RectangleViewModel.Width / ViewToBitmapScaling;
		}
	}
	
	/// <summary>
	/// Mirror of UpdateRectangleWidth for stacked cells, except that the view height is not written
	/// back.
	/// </summary>
	private void UpdateRectangleHeight() {
		if (IsHorizontal && NumberImages != 0) {
			var height = RectangleViewModel.Height - (NumberImages - 1) * MarginInViewerSpace;
			RectangleHeight = height / NumberImages / ViewToBitmapScaling;
		}
		else {
			RectangleHeight = RectangleViewModel.Height / ViewToBitmapScaling;
		}
	}
	
	private void UpdateRectangleViewModelWidth() {
		if (!IsHorizontal && NumberImages != 0) {
			RectangleViewModel.Width = 
				RectangleWidth * ViewToBitmapScaling * NumberImages + (NumberImages - 1) * MarginInViewerSpace;
		}
		else {
			RectangleViewModel.Width = 
				RectangleWidth * ViewToBitmapScaling;
		}
	}
	
	private void UpdateRectangleViewModelHeight() {
		if (IsHorizontal && NumberImages != 0) {
			RectangleViewModel.Height =
				RectangleHeight * ViewToBitmapScaling * NumberImages + (NumberImages - 1) * MarginInViewerSpace;
		}
		else {
			RectangleViewModel.Height = RectangleHeight * ViewToBitmapScaling;
		}
	}
	
	public ICommand<System.Reactive.Unit, IRoutableViewModel> GoNext { get; }
	
	public ICommand<System.Reactive.Unit, IRoutableViewModel> GoBack { get; }
	
	public ICoreTrayWorkflow Workflow { get; }
	public string UrlPathSegment => "Analyze CoreTray";
	public IScreen HostScreen { get; }

	public ImageSource ImageSource
	{
		get => m_imageSource;
		set => this.RaiseAndSetIfChanged(ref m_imageSource, value);
	}

	public int NumberImages {
		get => m_numberImages;
		set => this.RaiseAndSetIfChanged(ref m_numberImages, value);
	}

	public bool IsHorizontal {
		get => m_isHorizontal;
		set => this.RaiseAndSetIfChanged(ref m_isHorizontal, value);
	}

	public double TopLeftX {
		get => m_topLeftX;
		set => this.RaiseAndSetIfChanged(ref m_topLeftX, value);
	}
	
	public double TopLeftY {
		get => m_topLeftY;
		set => this.RaiseAndSetIfChanged(ref m_topLeftY, value);
	}

	public double RectangleWidth {
		get => m_width;
		set => this.RaiseAndSetIfChanged(ref m_width, value);
	}
	
	public double RectangleHeight {
		get => m_height;
		set => this.RaiseAndSetIfChanged(ref m_height, value);
	}

	public double Margin {
		get => m_margin;
		set => this.RaiseAndSetIfChanged(ref m_margin, value);
	}

	public IEnumerable<Rect> Rectangles {
		get => m_rectangles;
		set => this.RaiseAndSetIfChanged(ref m_rectangles, value);
	}

	public Size ImageViewerActualSize {
		get => m_imageViewerActualSize;
		set => this.RaiseAndSetIfChanged(ref m_imageViewerActualSize, value);
	}

	/// <summary>
	/// Copies the DTO bitmaps into a new list, so the Bitmaps change always fires and redraws the
	/// view; a null DTO list keeps the current bitmaps. Setting NumberImages, Margin and
	/// IsHorizontal last triggers their recalculations against the new scale.
	/// </summary>
	public void Reconcile() {
		if (Workflow.Dto.Bitmaps != null) {
			Bitmaps = new List<Bitmap>(Workflow.Dto.Bitmaps!);
		}

		// ViewToBitmapScaling already reflects the new first bitmap here because Bitmaps was set
		// above.
		if (Bitmaps.Any()) {
			ImageSource = Bitmaps[0].ConvertToBitmapSource();
			
			RectangleViewModel.Left = 10;
			RectangleViewModel.Top = 10;
			RectangleViewModel.Width = (Bitmaps[0].Width - 10) * ViewToBitmapScaling;
			RectangleViewModel.Height = (Bitmaps[0].Height - 10) * ViewToBitmapScaling ;
		}

		NumberImages = Workflow.Dto.NumberImages;
		Margin = Workflow.Dto.Margin;
		IsHorizontal = Workflow.Dto.IsHorizontal;
	}

	private List<Bitmap> m_bitmaps = new List<Bitmap>();
	public List<Bitmap> Bitmaps {
		get => m_bitmaps;
		set => this.RaiseAndSetIfChanged(ref m_bitmaps, value);
	}

	/// <summary>
	/// Writes the pixel-space values to the DTO; Width and Height are the size of a single cell,
	/// not of the whole selection.
	/// </summary>
	public void Store() {
		Workflow
			.Dto
			.NumberImages = NumberImages;
		Workflow
			.Dto
			.TopLeftX = TopLeftX;
		Workflow
			.Dto
			.TopLeftY = TopLeftY;
		Workflow
			.Dto
			.Width = RectangleWidth;
		Workflow
			.Dto
			.Height = RectangleHeight;
		Workflow
			.Dto
			.Margin = Margin;
		Workflow
			.Dto
			.IsHorizontal = IsHorizontal;
	}

	/// <summary>
	/// Viewer width over first bitmap width, e.g. 500 / 1000 = 0.5; it falls back to 1 when the
	/// viewer width is zero, there are no bitmaps, or the first bitmap has zero width, so no
	/// division by zero occurs.
	/// </summary>
	private double ViewToBitmapScaling {
		get {
			if (System.Math.Abs(ImageViewerActualSize.Width) < double.Epsilon || Bitmaps.Count == 0) 
				return 1d;
			if (Bitmaps[0].Width == 0) 
				return 1d;
			
			return ImageViewerActualSize.Width / Bitmaps[0].Width;
		} 
	}

	private double MarginInViewerSpace => Margin * ViewToBitmapScaling;
	
	/// <summary>
	/// Returns without touching Rectangles until the viewer has a non-zero size.
	/// </summary>
	private void CalculateRectangles() {
		if (System.Math.Abs(ImageViewerActualSize.Width) < double.Epsilon || System.Math.Abs(ImageViewerActualSize.Height) < double.Epsilon) {
			return;
		}
		
		if (IsHorizontal)
			FillRectanglesForHorizontalPhoto();
		else {
			FillRectanglesForVerticalPhoto();
		}
	}

	/// <summary>
	/// Cells stacked top to bottom: view height 320, three cells and 10-unit margins give cells 100
	/// high at Top, Top+110 and Top+220. With NumberImages 0 the loop adds nothing and Rectangles
	/// becomes empty.
	/// </summary>
	private void FillRectanglesForHorizontalPhoto() {
		if (RectangleViewModel.Height <= 0 || RectangleViewModel.Width <= 0) {
			return;
		}
		
		var originalHeight = RectangleViewModel.Height - (NumberImages - 1) * MarginInViewerSpace;

		if (originalHeight <= 0) {
			return;
		}

		var height = originalHeight / NumberImages;
		
		var y = RectangleViewModel.Top;
		var rectangles = new List<Rect>();
		for (int j = 0; j < NumberImages; j++) {
			rectangles.Add(new Rect(
				new Point(RectangleViewModel.Left, y),
				new Size(RectangleViewModel.Width, height)));

			y += height + MarginInViewerSpace;
		}

		Rectangles = rectangles;
	}
	
	/// <summary>
	/// Same split as the horizontal case, along the width, with cells placed left to right.
	/// </summary>
	private void FillRectanglesForVerticalPhoto() {
		if (RectangleViewModel.Height <= 0 || RectangleViewModel.Width <= 0) {
			return;
		}
		
		var originalWidth = RectangleViewModel.Width - (NumberImages - 1) * MarginInViewerSpace;

		if (originalWidth <= 0) {
			return;
		}

		var width = originalWidth / NumberImages;
		
		var x = RectangleViewModel.Left;
		var rectangles = new List<Rect>();
		for (int j = 0; j < NumberImages; j++) {
			rectangles.Add(new Rect(
				new Point(x, RectangleViewModel.Top),
				new Size(width, RectangleViewModel.Height)));

			x += width + MarginInViewerSpace;
		}

		Rectangles = rectangles;
	}

	/// <summary>
	/// Store runs first so the export reads the current values. The export is not awaited: the
	/// export step is returned at once and reconciled when the task completes, faulted or not, on
	/// the synchronization context current here, which must exist.
	/// </summary>
	private IRoutableViewModel NavigateNext() {
		Store();
		Workflow.OnExportAsync().ContinueWith(x => {
			m_exportCoreTrayUserControlModel.Reconcile();
		}, TaskScheduler.FromCurrentSynchronizationContext());

		return m_exportCoreTrayUserControlModel;
	}
}
