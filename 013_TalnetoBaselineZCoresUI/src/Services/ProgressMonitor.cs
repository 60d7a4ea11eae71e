/*
 * Observable state for one level of progress reporting. When Step or Max changes, Progress and
 * Text are recalculated, as long as Max is positive. Step counts from 1, so Progress is the
 * fraction of steps already completed before the current one.
 */
using System;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using DynamicData;

// ReSharper disable once CheckNamespace

namespace Talneto.BaselineZ.Cores.UI.Services;

public class ProgressMonitor : DynamicBase, IProgressMonitor
{
	public ProgressMonitor()
	{
		// For example, Step 3 and Max 4 give Progress (3-1)/4 = 0.5 and Text "Title - Step 3 of
		// 4". The default Step of 1 gives 0.
		this.WhenAnyValue(x => x.Step, x => x.Max).Where(x => x.Item2 > 0)
			.Subscribe(x =>
			{
				int step = x.Item1;
				int length = x.Item2;

				this.Progress = (double)(step - 1) / length;
				this.Text = Title + " - Step " + Step + " of " + Max;
			});
	}

	/// <summary>
	/// With the default of 0, the Where filter blocks any recalculation.
	/// </summary>
	public int Max
	{
		get => GetOrDefault(0);
		set => RaiseAndSetIfChanged(value);
	}

	public int Step
	{
		get => GetOrDefault(1);
		set => RaiseAndSetIfChanged(value);
	}

	public double Progress
	{
		get => GetOrDefault(0.0);
		set => RaiseAndSetIfChanged(value);
	}

	public string Title
	{
		get => GetOrDefault<string>();
		set => RaiseAndSetIfChanged(value);
	}

	public string Text
	{
		get => GetOrDefault<string>();
		set => RaiseAndSetIfChanged(value);
	}
}
