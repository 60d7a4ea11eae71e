/*
 * Runs a DTO-based workflow whose reset, import, analyze and export steps come from subclasses;
 * each async method runs its step on the thread pool, and DoExportAsync also writes the workflow's
 * settings into the folder that DoExport returns.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Cores.UI.Serialization;

namespace Talneto.BaselineZ.Cores.UI.Workflows;

public abstract class Workflow<TDto> : DynamicBase, IWorkflow<TDto>
{
    public TDto Dto { get; set; }

    public string Name { get; protected set; }

    protected Workflow()
    {
    }

    public abstract void OnReset();

    public abstract void OnImport();

    public abstract bool OnAnalyze();

    public abstract void OnExport();

    public abstract string DoExport();

    public Task OnResetAsync()
    {
        // Task.Run keeps the step off the caller's thread, and its exceptions surface when the
        // task is awaited.
        return Task.Run(OnReset);
    }

    public Task OnImportAsync()
    {
        return Task.Run(OnImport);
    }

    public async Task<bool> OnAnalyzeAsync()
    {
        return await Task.Run(OnAnalyze);
    }

    public Task OnExportAsync()
    {
        return Task.Run(OnExport);
    }

    public Task DoExportAsync()
    {
        return Task.Run(()=> 
        {
            var path = DoExport();
            // This runs only after DoExport returns, because the settings file is written into the
            // folder it returns.
            StoreProjectFile(path);
        });
    }

    private void StoreProjectFile(string path)
    {
        if (ServiceRoot.Resolve<ISerializationService>() is var serializationService)
        {
            // For example, Name "Main" and path "out" give out/settings.Main.json, using the
            // platform's path separator.
            var fileName = Path.Combine(path, $"settings.{Name}.json");
            serializationService.SerializeWorkflow(this, fileName);
        }
    }
}
