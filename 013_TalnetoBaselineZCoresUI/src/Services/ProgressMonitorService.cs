/*
 * Manages a stack of nested progress monitors. Start pushes a new monitor. Every monitor after the
 * first passes its Progress up to the monitor directly below it, scaled into that parent's current
 * step. End pops the newest monitor and its subscription. Calls must pair up last-in first-out.
 * ProgressMonitorIsActive follows whether any monitor exists, and it is updated on the main thread
 * scheduler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using DynamicData;

// ReSharper disable once CheckNamespace

namespace Talneto.BaselineZ.Cores.UI.Services;

public class ProgressMonitorService : DynamicBase, IProgressMonitorService
{
	/// <summary>
	/// Holds one subscription for each nested monitor. The root monitor has none, so this stack is
	/// one shorter than ProgressMonitors.
	/// </summary>
	private readonly Stack<IDisposable> m_subscriptions = new Stack<IDisposable>();

	public SourceList<IProgressMonitor> ProgressMonitors { get; } = new SourceList<IProgressMonitor>();

	public ProgressMonitorService()
	{
		ProgressMonitors.CountChanged.ObserveOn(BzApp.MainThreadScheduler)
			.Subscribe(x => { ProgressMonitorIsActive = x > 0; });
	}

	public IProgressMonitor Start(int max, string text = "")
	{
		// Rejecting a non-positive max keeps the later division by parent Max from dividing by
		// zero.
		if (max <= 0)
		{
			throw new ArgumentOutOfRangeException(nameof(max));
		}

		var progressMonitor = new ProgressMonitor { Title = text, Max = max };

		ProgressMonitors.Add(progressMonitor);

		if (ProgressMonitors.Count == 1)
		{
			return progressMonitor;
		}

		// The parent is the monitor pushed just before this one.
		var parentProgressMonitor =
			ProgressMonitors.Items.ElementAt(ProgressMonitors.Count - 2);

		var subscription =
			progressMonitor.Changed().Where(x => x.PropertyName == nameof(progressMonitor.Progress)).Select(x => x.Sender)
				.Subscribe(childProgressMonitor =>
				{
					// For example, a parent at Step 2 of Max 4 with a child at Progress 0.5 gets
					// (1 + 0.5) / 4 = 0.375.
					parentProgressMonitor.Progress = ((parentProgressMonitor.Step - 1) + childProgressMonitor.Progress) /
					                                 parentProgressMonitor.Max;
				});

		m_subscriptions.Push(subscription);

		return progressMonitor;
	}

	public void End()
	{
		// Calling End more times than Start throws.
		if (ProgressMonitors.Count == 0)
		{
			throw new InvalidOperationException("ProgressMonitor already ended");
		}

		// Ending the root monitor has no subscription to dispose.
		if (m_subscriptions.Count > 0)
		{
			m_subscriptions.Pop().Dispose();
		}

		ProgressMonitors.RemoveAt(ProgressMonitors.Count - 1);
	}


	public bool ProgressMonitorIsActive
	{
		get => GetOrDefault(false);
		set => RaiseAndSetIfChanged(value);
	}
}
