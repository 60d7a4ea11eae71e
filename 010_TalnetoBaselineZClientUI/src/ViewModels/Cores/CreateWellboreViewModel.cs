/*
 * View model for a form that creates a generated wellbore. The user enters name, position, depth,
 * station count and color. The workflow's execute step sends GenerateDummyWellbore through the bus
 * and records the wellbore it gets back.
 */
using System.Windows.Forms;
using Talneto.BaselineZ.Client.Application.Commands.Cores;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Properties;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Cores;

public class CreateWellboreViewModel : WorkflowViewModel
{
	public CreateWellboreViewModel(ICommandBus bus)
	{
	    Title = Resources.CreateNewWellbore;

	    ExecuteAsync = async () =>
	    {
	        // Form properties are read when the step runs, not at construction, so the latest
	        // edits are used.
	        var cmd = new GenerateDummyWellbore(Name, new Point3D(X, Y, Z), Depth, Color, NrOfStations);
	        var result = await bus.SendAsync(cmd);
	        // On failure, CreatedWellbore falls back to the Unknown placeholder shared with
	        // CoresImportViewModel. The inner result goes back to the workflow either way.
	        CreatedWellbore = result.Failed ? CoresImportViewModel.Unknown : result.Value;
	        return result.Inner;
	    };

	    SelectColor = Command.Create(() =>
	    {
	        // The color is taken from the Windows Forms dialog only when the user confirms with
	        // OK, so cancelling keeps the previous color.
	        var dlg = new ColorDialog();
	        var result = dlg.ShowDialog();
	        if (result == DialogResult.OK)
	        {
	            Color = new ColorModel(dlg.Color.R, dlg.Color.G, dlg.Color.B);
	        }
	    });
	}

	public ICommand<System.Reactive.Unit, System.Reactive.Unit> SelectColor { get; }

	public string Name
	{
	    get => GetOrDefault<string>();
	    set => RaiseAndSetIfChanged(value);
	}

	public double Depth
	{
	    get => GetOrDefault<double>();
	    set => RaiseAndSetIfChanged(value);
	}

	public double X
	{
	    get => GetOrDefault<double>();
	    set => RaiseAndSetIfChanged(value);
	}

	public double Y
	{
	    get => GetOrDefault<double>();
	    set => RaiseAndSetIfChanged(value);
	}

	public double Z
	{
	    get => GetOrDefault<double>();
	    set => RaiseAndSetIfChanged(value);
	}
	
	public ColorModel Color
	{
	    // Blue (0, 0, 255) is the color until the user sets one.
	    get => GetOrDefault(new ColorModel(0, 0, 255));
	    set => RaiseAndSetIfChanged(value);
	}

	public WellboreModel CreatedWellbore
	{
	    // Shows the Unknown placeholder until a send succeeds.
	    get => GetOrDefault(CoresImportViewModel.Unknown);
	    private set => RaiseAndSetIfChanged(value);
	}

	public int NrOfStations

{
	    // The station count is ten until the user sets another.
	    get => GetOrDefault(10);
	    set => RaiseAndSetIfChanged(value);
	}
}
