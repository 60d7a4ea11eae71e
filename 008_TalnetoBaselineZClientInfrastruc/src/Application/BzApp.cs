using System.Reactive.Concurrency;
using System.Reactive.Disposables;

namespace Talneto.BaselineZ.Client.Infrastructure.Application
{
    /// <summary>
    /// Application utilities.
    /// </summary>
    public static class BzApp
    {
        /// <summary>
        /// A cached instance of the main thread scheduler.
        /// </summary>
        private static readonly Lazy<IScheduler> MainThreadSchedulerLazy = new(() => MainThreadSchedulerFactory.Invoke());

        /// <summary>
        /// The main thread scheduler.
        /// </summary>
        public static IScheduler MainThreadScheduler => MainThreadSchedulerLazy.Value;

        /// <summary>
        /// The factory method to create the main thread scheduler.
        /// It's possible to override this method on the Win/XF/etc level to provide a corresponding 
        /// RX scheduler.
        /// </summary>
        public static Func<IScheduler> MainThreadSchedulerFactory { get; set; } = () => System.Reactive.Concurrency.Scheduler.Default;

        /// <summary>
        /// Extension method that makes IScheduler easier to use with C# code.
        /// </summary>
        /// <param name="scheduler"><see cref="IScheduler"/> instance.</param>
        /// <param name="action">Action to be scheduled.</param>
        public static void Schedule(this IScheduler scheduler, Action action)
        {
            // The action is passed as the state argument of the IScheduler member, so no closure
            // is allocated. The returned disposable is dropped, so callers cannot cancel.
            scheduler.Schedule(action, (s, x) =>
            {
                x();
                // Empty, because the action runs once and leaves nothing to cancel.
                return Disposable.Empty;
            });
        }
    }
}
