/*
 * Holds the settings for one server connection (URL, whether to accept all certificates, optional
 * storage folder), checks them, and when the workflow runs sends a TryConnectCommand over the
 * command bus, keeping the returned server and result. Assigning a non-null Server copies its URL,
 * certificate flag and custom path back into the fields and switches the title to the edit text. A
 * subscription keeps HasCustomFolder in step with StorageLocation. Three commands let the user
 * pick, clear or open the storage folder.
 */
using System;
using System.IO;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows.Forms;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Connect;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Settings;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Properties;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Web;

public class AddServerViewModel : WorkflowViewModel
{
    public AddServerViewModel(ICommandBus bus, IQuestionService question)
    {
        Title = Resources.AddBaselineZServer;
        
        ExecuteAsync = async () =>
        {
            // Blank or whitespace input becomes null, so the command never receives a
            // whitespace-only path.
            var storageFolder = string.IsNullOrWhiteSpace(StorageLocation) ? null : StorageLocation;

            // Only a non-empty path that does not exist is rejected; the warning is shown and
            // Cancelled is returned without sending any command.
            if (!string.IsNullOrWhiteSpace(storageFolder) && !Directory.Exists(storageFolder))
            {
                question.Warning(string.Format(Resources.FolderXNotValid, storageFolder), Resources.InvalidStorageLocation);
                return Result.Cancelled;
            }

            if (AcceptAllCertificates)
            {
                // Anything other than Success from the warning is returned as the workflow result,
                // so no connection is attempted.
                var warningResult = question.Warning(Resources.DisableSslWarning, Resources.BypassSslVerification);
                if (warningResult != Result.Success)
                {
                    return warningResult;
                }
            }
            var command = new TryConnectCommand(Url, AcceptAllCertificates, storageFolder);
            var (result, server) = await bus.SendAsync<BaselineZServer>(command);
            // A non-null server here triggers the Server subscription below, which overwrites Url,
            // AcceptAllCertificates and StorageLocation with the server's values.
            Server = server;
            return result;
        };

        // HasCustomFolder is true only for a non-blank StorageLocation; its setter is private, so
        // this subscription is its only writer.
        this.WhenAnyValue(x => x.StorageLocation).Subscribe(x => HasCustomFolder = !string.IsNullOrWhiteSpace(x));

        // Clears StorageLocation and returns null as the command's string result.
        ResetStorageFolder = Command.Create<string>(() =>
        {
            string folder = null;
            StorageLocation = null;
            return folder;
        });
        SelectStorageFolder = Command.Create(() =>
        {
            // The dialog opens at the current location if it exists, otherwise at My Documents;
            // cancelling leaves StorageLocation unchanged.
            var path = Directory.Exists(StorageLocation) ? StorageLocation : BaselineZFolders.MyDocuments;
            var resultsDialog = new FolderBrowserDialog
            {
                ShowNewFolderButton = true,
                SelectedPath = path 
            };

            if (resultsDialog.ShowDialog() == DialogResult.OK)
            {
                StorageLocation = resultsDialog.SelectedPath;
            }
        });
        OpenStorageFolder = Command.Create(() =>
        {
            // An empty location falls back to a "repository" folder under application data;
            // nothing happens if the chosen folder does not exist.
            var folder = string.IsNullOrWhiteSpace(StorageLocation) ? Path.Combine(BaselineZFolders.ApplicationData, "repository") : StorageLocation;

            if (Directory.Exists(folder))
            {
                // UseShellExecute with the "open" verb hands the folder path to the shell rather
                // than starting it as an executable.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                {
                    FileName = folder,
                    UseShellExecute = true,
                    Verb = "open"
                });
            }
        });

        // Null servers are filtered out, so clearing Server does not reset the fields or the
        // title.
        this.WhenAnyValue(x => x.Server).Where(x => x != null)
            .Subscribe(x =>
            {
                Url = x.Url.ToString();
                AcceptAllCertificates = x.AcceptAllCertificates;
                StorageLocation = x.CustomPath;
                Title = Resources.EditBaselineZServer;
            });
    }

    public ICommand<Unit, string> ResetStorageFolder { get; }
    public ICommand<Unit, Unit> SelectStorageFolder { get; }
    public ICommand<Unit, Unit> OpenStorageFolder { get; }
    public string Url { get => GetOrDefault<string>(); set => RaiseAndSetIfChanged(value); }
    public bool AcceptAllCertificates { get => GetOrDefault<bool>(); set => RaiseAndSetIfChanged(value); }
    public string StorageLocation { get => GetOrDefault<string>(); set => RaiseAndSetIfChanged(value); }
    public BaselineZServer Server { get => GetOrDefault<BaselineZServer>(); set => RaiseAndSetIfChanged(value); }
    public bool HasCustomFolder { get => GetOrDefault<bool>(); private set => RaiseAndSetIfChanged(value); }
}
