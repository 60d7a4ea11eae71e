/*
 * A view model for one step of an image-tools workflow that lets the user page through loaded
 * bitmaps, compare each original with its converted version, and see disk-size statistics.
 * Reconcile loads bitmaps and options from the workflow DTO and only then lets option changes
 * trigger conversion. A change stores the options, converts the current image at once, and queues
 * the remaining images as a background batch; each new batch cancels the previous one. Reactive
 * chains drive the display: Bitmaps sets CurrentIndex, which sets CurrentBitmap, which sets the
 * image sources, and the rotate option sets OriginalTransform, which rebuilds
 * TransformedBitmapOriginal.
 */
using System.Threading;
using System.Windows.Media.Imaging;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Extensions;
using Talneto.BaselineZ.Cores.UI.Helpers;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Cores.UI.Utils;
using Talneto.BaselineZ.Cores.UI.Workflows.ImageTools;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using ReactiveUI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Media;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

public class AnalyzeImageToolsUserControlModel : ReactiveObject, IImageToolsWorkflowStep, IRoutableViewModel
{
    /// <summary>
    /// Background conversion batches are enqueued here, and each continuation later updates the
    /// after-conversion statistics.
    /// </summary>
    private readonly TaskQueue m_taskQueue = new();

    private readonly ExportImageToolsUserControlModel m_exportImageToolsUserControlModel;

    private readonly IImageToolsConverterService m_imageToolsConverterService;

    private List<ImageToolsBitmapDto>? m_bitmaps;

    /// <summary>
    /// -1 means no image is selected; the CurrentIndex subscription maps it to a null
    /// CurrentBitmap.
    /// </summary>
    private int m_currentIndex = -1;

    private ImageToolsBitmapDto? m_currentBitmap;

    /// <summary>
    /// Token source of the newest background batch; it is cancelled when a newer batch is queued,
    /// and the finishing continuation clears it only if it is still this instance.
    /// </summary>
    private CancellationTokenSource? m_currentCancellationTokenSource;

    private TransformedBitmap m_transformedBitmapOriginal = new TransformedBitmap();
    private BitmapSource? m_imageSource = null;
    private BitmapSource? m_imageSourceConverted = null;

    /// <summary>
    /// An empty TransformGroup acts as the identity transform, used for RotateOption.None.
    /// </summary>
    private Transform m_originalTransform = new TransformGroup();

    /// <summary>
    /// Stays false until Reconcile has pushed the stored options into the options model, so those
    /// initial property changes do not start conversions.
    /// </summary>
    private bool m_allowImageUpdate = false;

    public AnalyzeImageToolsUserControlModel(IImageToolsScreen screen,
        IImageToolsWorkflow workflow,
        IProgressMonitorService progressMonitorService,
        IImageToolsConverterService imageToolsConverterService,
        ImageStatisticsUserControlModel imageStatisticsUserControlModel,
        ImageProcessingOptionsUserControlModel imageProcessingOptionsUserControlModel,
        ImageBeforeAfterUserControlModel imageBeforeAfterUserControlModel,
        ExportImageToolsUserControlModel exportImageToolsUserControlModel,
        ImageStatisticsAfterUserControlModel imageStatisticsAfterUserControlModel) : base()
    {

        m_imageToolsConverterService = imageToolsConverterService;
        m_exportImageToolsUserControlModel = exportImageToolsUserControlModel;

        Workflow = workflow;
        HostScreen = screen;

        ImageStatisticsUserControlModel = imageStatisticsUserControlModel;
        ImageProcessingOptionsUserControlModel = imageProcessingOptionsUserControlModel;
        ImageBeforeAfterUserControlModel = imageBeforeAfterUserControlModel;
        ImageStatisticsAfterUserControlModel = imageStatisticsAfterUserControlModel;


        // Both navigation commands are disabled while the progress monitor is active.
        IObservable<bool> canExecuteObservable = progressMonitorService.WhenAnyValue (x => x.ProgressMonitorIsActive).Select (x => !x);
        // The router receives the result of NavigateNext, which stores options and starts the
        // export before the export view model is shown.
        GoNext = Command.CreateAsync (async () => { return await screen.Router.Navigate.Execute (NavigateNext ()); }, canExecuteObservable);
        GoBack = Command.CreateAsync (async () => { return await screen.Router.NavigateBack.Execute (); }, canExecuteObservable);


        // The non-null and null cases are split into two subscriptions; both pass Resize divided
        // by 100 to the before/after comparison.
        this.WhenAnyValue (x => x.CurrentBitmap)
            .Where (x => x != null)
            .Subscribe (x =>
            {
                ImageSource = x!.ImageOriginal.Bitmap.ConvertToBitmapSource ();
                ImageSourceConverted = x.ImageConverted.BitmapSource;

                ImageBeforeAfterUserControlModel.Reconcile (x, ImageProcessingOptionsUserControlModel.Resize / 100);
            });

        this.WhenAnyValue (x => x.CurrentBitmap)
            .Where (x => x == null)
            .Subscribe (x =>
            {
                ImageSource = null;
                ImageSourceConverted = null;

                ImageBeforeAfterUserControlModel.Reconcile (null, ImageProcessingOptionsUserControlModel.Resize / 100);
            });

        this.WhenAnyValue (x => x.CurrentIndex)
            .Subscribe (x =>
            {
                // The initial -1 value also runs here, so CurrentBitmap starts null; Previous and
                // Next clamp the index so Bitmaps[CurrentIndex] stays in range.
                if (Bitmaps == null || CurrentIndex == -1)
                {
                    CurrentBitmap = null;
                }
                else
                {
                    CurrentBitmap = Bitmaps[CurrentIndex];
                }
            });

        this.WhenAnyValue (x => x.Bitmaps)
            .Subscribe (x =>
            {
                // Resetting to -1 before setting 0 makes sure a change notification fires even if
                // the index was already 0, so CurrentBitmap is reloaded from the new list.
                CurrentIndex = -1;

                if (x == null || !x.Any ())
                {
                    ImageStatisticsUserControlModel.NumberOfImages = 0;
                    ImageStatisticsUserControlModel.TotalDiskSpace = 0;
                }
                else
                {
                    CurrentIndex = 0;

                    ImageStatisticsUserControlModel.NumberOfImages = x.Count;

                    long diskSpaceBefore = x.Sum (bitmap => bitmap.ImageOriginal.FileSize);

                    ImageStatisticsUserControlModel.TotalDiskSpace = diskSpaceBefore;

                    long diskSpaceAfter = x.Sum (bitmap => bitmap.ImageConverted.FileSize);

                    ImageStatisticsAfterUserControlModel.TotalDiskSpace = diskSpaceAfter;
                    // The ratio is before divided by after; for example, 2,000,000 bytes before
                    // and 500,000 after gives 4.0.
                    ImageStatisticsAfterUserControlModel.SizeReduction = (double)diskSpaceBefore / diskSpaceAfter;
                }
            });

        IObservable<bool> previousCanExecute = this.WhenAnyValue (x => x.CurrentIndex)
           .Select ((x) => x > 0);

        Previous = Command.Create (() => { CurrentIndex = Math.Max (0, CurrentIndex - 1); }, previousCanExecute);


        // Next is enabled only below the last index; with 3 bitmaps, index 1 gives 1 < 2 (enabled)
        // and index 2 gives 2 < 2 (disabled).
        IObservable<bool> nextCanExecute = this.WhenAnyValue (x => x.CurrentIndex, x => x.Bitmaps)
           .Select ((x) => x.Item2 != null && x.Item1 < x.Item2.Count - 1);

        Next = Command.Create (() => { CurrentIndex = Math.Min (Bitmaps!.Count - 1, CurrentIndex + 1); }, nextCanExecute);


        // Any of these seven options re-runs the conversion, but only after Reconcile has opened
        // the m_allowImageUpdate gate.
        ImageProcessingOptionsUserControlModel
            .WhenAnyValue (x => x.SelectedRotateOption
                                , x => x.Resize
                                , x => x.QualityLevel
                                , x => x.SelectedCompressionMethod
                                , x => x.BackgroundTransparent
                                , x => x.BackgroundColor
                                , x => x.TrimCoreLength )
            .Where (b => m_allowImageUpdate)
           .Subscribe (b => { CreateConvertedImages (); });

        // The rotation preview is not gated, so the original image rotates even before Reconcile.
        ImageProcessingOptionsUserControlModel.WhenAnyValue (x => x.SelectedRotateOption)
           .Subscribe (rotateOption => { RotateOriginalImage (rotateOption); });


        this.WhenAnyValue (x => x.ImageSource, x => x.OriginalTransform)
            .Subscribe (x =>
            {
                // A null image gives an empty TransformedBitmap, so the view always has a non-null
                // source object.
                TransformedBitmapOriginal = (x.Item1 == null) ? new TransformedBitmap() : new TransformedBitmap (x.Item1, x.Item2);
            });
    }

    public ImageStatisticsUserControlModel ImageStatisticsUserControlModel { get; }

    public ImageProcessingOptionsUserControlModel ImageProcessingOptionsUserControlModel { get; }

    public ImageBeforeAfterUserControlModel ImageBeforeAfterUserControlModel { get; }

    public ImageStatisticsAfterUserControlModel ImageStatisticsAfterUserControlModel { get; }

    public IImageToolsWorkflow Workflow { get; }

    public TransformedBitmap TransformedBitmapOriginal { get => m_transformedBitmapOriginal; set => this.RaiseAndSetIfChanged (ref m_transformedBitmapOriginal, value); }

    public Transform OriginalTransform
    {
        get => m_originalTransform;
        set => this.RaiseAndSetIfChanged (ref m_originalTransform, value);
    }

    public BitmapSource? ImageSource { get => m_imageSource; set => this.RaiseAndSetIfChanged (ref m_imageSource, value); }

    public BitmapSource? ImageSourceConverted { get => m_imageSourceConverted; set => this.RaiseAndSetIfChanged (ref m_imageSourceConverted, value); }

    public ImageToolsBitmapDto? CurrentBitmap
    {
        get => m_currentBitmap;
        set => this.RaiseAndSetIfChanged (ref m_currentBitmap, value);
    }

    public int CurrentIndex
    {
        get => m_currentIndex;
        set => this.RaiseAndSetIfChanged (ref m_currentIndex, value);
    }

    public ICommand<Unit, Unit> Previous { get; set; }

    public ICommand<Unit, Unit> Next { get; set; }

    public ICommand<Unit, IRoutableViewModel> GoNext { get; }

    public ICommand<Unit, IRoutableViewModel> GoBack { get; }

    public List<ImageToolsBitmapDto>? Bitmaps
    {
        get => m_bitmaps;
        set => this.RaiseAndSetIfChanged (ref m_bitmaps, value);
    }

    public string? UrlPathSegment { get; } = "Analyze ImageTools";

    public IScreen HostScreen { get; }

    public void Reconcile ()
    {
        // The list is copied into a new List, so the Bitmaps setter sees a new reference and
        // raises its change. The elements are the same DTO instances, so conversions written to
        // the workflow DTOs show through Bitmaps.
        if (Workflow.Dto.ImageToolsBitmaps != null)
        {
            Bitmaps = new List<ImageToolsBitmapDto>(Workflow.Dto.ImageToolsBitmaps);
        }

        ImageProcessingOptionsUserControlModel.Reconcile (Workflow.Dto.ImageProcessingOptionsDto);

        m_allowImageUpdate = true;
    }

    public void Store ()
    {
        Workflow.Dto.ImageProcessingOptionsDto = ImageProcessingOptionsUserControlModel.Store ();
    }

    /// <summary>
    /// Stores the current options into the workflow DTO first, because both the immediate
    /// conversion and the background batch read ImageProcessingOptionsDto from there.
    /// </summary>
    private void CreateConvertedImages ()
    {
        if (Workflow.Dto?.ImageToolsBitmaps == null) { return; }

        Store ();

        // Immediately update current
        ImageToolsBitmapDto? currentDto = Workflow.Dto.ImageToolsBitmaps.FirstOrDefault (x => x.Index == CurrentIndex);
        // The current image is found by matching its DTO Index to CurrentIndex; with no match, for
        // example when CurrentIndex is -1, neither the current image nor the batch is converted.
        if (currentDto == null) { return; }
        m_imageToolsConverterService.ConvertBitmapSource (currentDto,
                                                         Workflow.Dto.ImageProcessingOptionsDto);
        // The converter wrote into currentDto, which is the same instance CurrentBitmap holds when
        // Bitmaps came from Reconcile, so its converted source is read back here.
        ImageSourceConverted = CurrentBitmap!.ImageConverted.BitmapSource;

        // Intermediate update for compare
        ImageBeforeAfterUserControlModel.Reconcile (CurrentBitmap, ImageProcessingOptionsUserControlModel.Resize / 100);

        // All images
        List<ImageToolsBitmapDto> bitmapDtos = Workflow.Dto.ImageToolsBitmaps.Where (x => x.Index != CurrentIndex).ToList ();

        // With only one image there is nothing left for the background batch, so the work ends
        // here.
        if (!bitmapDtos.Any ()) { return; }

        // The scheduler is captured on the calling thread so that the continuation updating bound
        // statistics runs back on that context.
        TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext ();

        // Cancelling the previous batch means rapid option changes leave only the latest batch
        // running to completion.
        m_currentCancellationTokenSource?.Cancel ();
        CancellationTokenSource cancellationTokenSource = new CancellationTokenSource ();
        m_currentCancellationTokenSource = cancellationTokenSource;

        m_taskQueue.Enqueue (() =>
        {
            return m_imageToolsConverterService.ConvertBitmapsAsync (bitmapDtos,
                                                                     Workflow.Dto.ImageProcessingOptionsDto,
                                                                     cancellationTokenSource.Token);
        })
        .ContinueWith (x =>
        {
            // The field is cleared only if no newer batch has replaced it; clearing it otherwise
            // would lose the newer source, and that batch could no longer be cancelled.
            if (ReferenceEquals (m_currentCancellationTokenSource, cancellationTokenSource))
            {
                m_currentCancellationTokenSource = null;
            }
            cancellationTokenSource.Dispose ();

            // A cancelled batch does not update statistics, because the newer batch that cancelled
            // it will.
            if (x.IsCanceled) { return; }

            // The total includes the current image, which was converted synchronously above.
            long sizeAfterTotal = Bitmaps.Sum (bitmap => bitmap.ImageConverted.FileSize);

            ImageStatisticsAfterUserControlModel.TotalDiskSpace = sizeAfterTotal;
            ImageStatisticsAfterUserControlModel.SizeReduction = (double)ImageStatisticsUserControlModel.TotalDiskSpace / sizeAfterTotal;

        }, scheduler);
    }

    /// <summary>
    /// Maps each rotate option to a WPF transform applied to the original image preview; an unknown
    /// value throws ArgumentOutOfRangeException.
    /// </summary>
    private void RotateOriginalImage (RotateOption rotateOption)
    {
        Transform transform;

        switch (rotateOption)
        {
            case RotateOption.None:
                transform = new TransformGroup(); ;
                break;

            case RotateOption.RotateRight90:
                transform = new RotateTransform (90);
                break;

            case RotateOption.RotateLeft90:
                transform = new RotateTransform (-90);
                break;

            case RotateOption.Rotate180:
                transform = new RotateTransform (180);
                break;

            case RotateOption.FlipHorizontal:
                // A scale of -1 on X mirrors the image across its vertical axis; FlipVertical
                // below negates Y instead.
                transform = new ScaleTransform (-1, 1);
                break;

            case RotateOption.FlipVertical:
                transform = new ScaleTransform (1, -1);
                break;

            default:
                throw new ArgumentOutOfRangeException (nameof (rotateOption), rotateOption, null!);
        }

        OriginalTransform = transform;
    }

    /// <summary>
    /// Stores the options, then starts the export without waiting for it and returns the export
    /// view model at once. The export model is reconciled on the captured context after the export
    /// task completes, and this happens whether that task succeeds, faults or is cancelled.
    /// </summary>
    private IRoutableViewModel NavigateNext ()
    {
        Store ();

        Workflow.OnExportAsync()
            .ContinueWith (x =>
            {
                m_exportImageToolsUserControlModel.Reconcile ();
            }, TaskScheduler.FromCurrentSynchronizationContext ());

        return m_exportImageToolsUserControlModel;
    }

}
