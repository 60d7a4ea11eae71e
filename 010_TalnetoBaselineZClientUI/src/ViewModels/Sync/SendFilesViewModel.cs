/*
 * Collects local files chosen in a dialog and posts them, with a message, to the selected project.
 * The command can execute only when at least one file is listed and a project is set. Upload
 * progress is written to Progress while the send runs.
 */
using System.Collections.ObjectModel;
using System.IO;
using System.Reactive;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application.Commands.Posts;
using Talneto.BaselineZ.Client.Infrastructure;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.IO;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Properties;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Projects;
using DynamicData;
using DynamicData.Binding;
using Microsoft.Win32;
using OpenFileDialog = Microsoft.Win32.OpenFileDialog;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Sync;

public sealed class SendFilesViewModel : WorkflowViewModel
{
    /// <summary>
    /// Holds the current file list; Files exposes this same collection to the view.
    /// </summary>
    private readonly ObservableCollection<SendFilesItem> m_files = new();

    public SendFilesViewModel(ICommandBus bus)
    {
        Title = Resources.SendFiles;

        // Returns false when the item is not in the list.
        DeleteFile = Command.Create<SendFilesItem, bool>(x => m_files.Remove(x));
        SelectFiles = Command.Create(() =>
        {
            var dlg = new OpenFileDialog
            {
                Title = Resources.SelectFiles,
                Multiselect = true,
                Filter = Resources.SendFilesFilter
            };

            if (dlg.ShowDialog() == true)
            {
                // A confirmed selection replaces the previous list instead of appending to it. A
                // cancelled dialog leaves the list unchanged.
                m_files.Clear();
                m_files.AddRange(dlg.FileNames.Select(x => new SendFilesItem(new FileInfo(x))));
            }
        });

        this.WhenAnyValue(x => x.Project)
            .Subscribe(x => ProjectName = x?.Name);

        // ObserveCollectionChanges emits only on changes, so StartWith(false) provides the first
        // value that CombineLatest needs. If files are listed but no project is set, the result
        // stays false.
        CanExecute = m_files
            .ObserveCollectionChanges()
            .Select(x => m_files.Count > 0)
            .StartWith(false)
            .CombineLatest(this
                .WhenAnyValue(x => x.Project)
                .Select(x => x is not null),
                (x, y) => x && y);

        ExecuteAsync = async () =>
        {
            // Progress is reset at the start of every run so that a previous upload's value is not
            // left showing.
            Progress = 0;
            // With no files, the method returns without sending anything.
            if (m_files.Count == 0)
                return Result.Nothing;

            var command = new PostCreateCommand(Project!.Id, Message)
                {
                    Attachments = m_files
                        .Select(x => new LocalFile(x.File.FullName))
                        .ToArray(),
                    OnProgress = x => Progress = x
                };

            return (await bus.SendAsync(command)).Inner;
        };
    }

    public ICommand<Unit, Unit> SelectFiles { get; }

    public ICommand<SendFilesItem, bool> DeleteFile { get; }

    public ProjectModel? Project
    {
        get => GetOrDefault<ProjectModel?>();
        set => RaiseAndSetIfChanged(value);
    }

    public string? ProjectName
    {
        get => GetOrDefault<string?>();
        private set => RaiseAndSetIfChanged(value);
    }

    public string? Message
    {
        get => GetOrDefault<string?>();
        set => RaiseAndSetIfChanged(value);
    }

    public int Progress
    {
        get => GetOrDefault<int>();
        private set => RaiseAndSetIfChanged(value);
    }

    public IEnumerable<SendFilesItem> Files => m_files;
}
