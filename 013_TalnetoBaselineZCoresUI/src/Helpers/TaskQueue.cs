using System;
using System.Threading;
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Cores.UI.Helpers;

/// <summary>
/// Runs queued tasks one after another: each task starts only when the one queued before it has
/// ended, whatever its outcome.
/// </summary>
public class TaskQueue
{
    private readonly SemaphoreSlim m_semaphore = new(1, 1);

    public async Task Enqueue(Func<Task> taskGenerator)
    {
        await m_semaphore.WaitAsync();
        try
        {
            await taskGenerator();
        }
        finally
        {
            m_semaphore.Release();
        }
    }
}
