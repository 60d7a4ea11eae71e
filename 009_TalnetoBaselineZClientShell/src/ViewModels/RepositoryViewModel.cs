/*
 * Loads the active project's repository into a tree of entry models, shows a selected stored item
 * as JSON, and commits and pushes the items the user edits. When the active project changes,
 * LoadAsync clears the page, pulls, and builds Roots from the head commit's tree. Selecting an
 * unread blob starts ReadAsync, which fills either the entry's JSON or its note. Editing through
 * Json validates the entry and recounts the edits, and these counts gate Save. SaveAsync rebuilds
 * the head tree with Apply, commits only if the tree hash changed, pushes, and then the page
 * reloads.
 */
using Result = Talneto.BaselineZ.Contracts.Result;
using Talneto.BaselineZ.Contracts.Projects;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Infrastructure;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Net;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reactive;
using System.Reactive.Linq;
using System.Text;

namespace Talneto.BaselineZ.Client.Shell.ViewModels
{
	/// <summary>
	/// The repository of the active project: its items are shown as a tree, stored data items
	/// can be edited as JSON, and the edits are committed and pushed after a confirmation.
	/// </summary>
	public sealed class RepositoryViewModel : DynamicBase, IAppPage
	{
		public const string PageName = "Repository";
		/// <summary>
		/// 262,144 bytes is 256 KB; Bytes shows the limit that way in the note for blobs that are
		/// too large.
		/// </summary>
		internal const long MaxReadableBytes = 262_144;
		private readonly IJsonSerializer m_json;
		private readonly IRepositoryFactory m_factory;
		private readonly IProjects m_projects;
		private object _projectSelector;
		private IRepository? _repository;
		private IReadOnlyList<RepositoryEntryModel> _roots = [];
		private RepositoryEntryModel? _selectedEntry;
		private string? _commitMessage;
		private int _editedCount;
		private bool _hasErrors;
		private string? _activity;

		public RepositoryViewModel(
			IRepositoryFactory factory,
			IProjects projects,
			IConnection connection,
			IJsonSerializer json,
			IQuestionService question,
			IBaselineZLogger logger)
		{
			m_json = json;
			m_factory = factory;
			m_projects = projects;
			Reload = Command.CreateAsync(async () =>
			{
				// The user is asked to confirm only when some entry is edited; any answer other
				// than Success keeps the edits and skips the reload.
				if (Entries.Any(x => x.IsEdited) &&
					!Equals(question.Warning("Reloading discards the changes that were not saved.", "Discard changes"), Result.Success))
					return;
				await LoadAsync(projects.Active);
			});

			// Changes are compared by project Id, so a new instance of the same project does not
			// reload. A failed load is only reported through the logger.
			projects.WhenAnyValue(x => x.Active).DistinctUntilChanged(x => x?.Id).ObserveOn(BzApp.MainThreadScheduler)
				.Subscribe(x => LoadAsync(x).ContinueWith(t => logger.ShowError(t.Exception!.GetBaseException().Message), TaskContinuationOptions.OnlyOnFaulted));

			//A selected stored item is read on demand; an item that cannot be shown as JSON
			//keeps the explanation in its note.
			this.WhenAnyValue(x => x.SelectedEntry).Where(x => x is { IsBlob: true, OriginalJson: null, Note: null })
				.SelectMany(async x => (x, await ReadAsync((IRepositoryBlob)x!.Object, json)))
				.ObserveOn(BzApp.MainThreadScheduler).Subscribe(x => { if (x.Item2.Json is null) x.x.Note = x.Item2.Note; else { x.x.OriginalJson = x.Item2.Json; x.x.Json = x.Item2.Json; } if ((object)x.x == SelectedEntry) OnPropertyChanged(nameof(Json)); });

			// Restores each edited entry to the JSON it was read with and clears its error, then
			// UpdateEdits brings the counts back to zero.
			Discard = Command.Create(() =>
			{
				foreach (var entry in Entries.Where(x => x.IsEdited))
				{
					entry.Json = entry.OriginalJson;
					entry.Error = null;
				}
				UpdateEdits();
			});
			// Save is enabled only with at least one edit, no validation errors, a commit message
			// that is not blank, and no load or save running. For example, two edits with the
			// message "  " leave Save disabled.
			var hasChanges = this.WhenAnyValue(x => x.EditedCount, x => x.HasErrors, x => x.CommitMessage)
				.CombineLatest(this.WhenAnyValue(x => x.IsBusy), (x, busy) => x.Item1 > 0 && !x.Item2 && !string.IsNullOrWhiteSpace(x.Item3) && !busy);
			Save = Command.CreateAsync(async () =>
			{
				var project = projects.Active;
				if (project == null || Repository == null)
					return;
				// A null IsDemo counts as not a demo.
				if (project.IsDemo == true)
				{
					logger.ShowError("A demo project cannot be changed.");
					return;
				}
				var message = $"Commit {EditedCount} changed item(s) to '{project.Name}' and push them? This changes the project for everyone who has it.";
				if (!Equals(question.Warning(message, "Save repository changes"), Result.Success))
					return;
				try
				{
					Activity = "Saving...";
					// The trimmed message is used. The message is cleared and the page reloaded
					// only after a successful push; on failure the edits and message stay, and
					// Activity is cleared in every case.
					await SaveAsync(Repository, connection.User!.Id, CommitMessage!.Trim());
					CommitMessage = null;
					await LoadAsync(project);
				}
				catch (Exception ex)
				{
					logger.ShowError("Saving failed: " + ex.Message);
				}
				finally
				{
					Activity = null;
				}
			}, hasChanges);
		}

		public string Name => PageName;
		public Task<Result> CanOpen() => Task.FromResult(m_projects.Active == null ? Result.Error("Open a project first: the Repository page shows the active project's.") : Result.Success);
		public ICommand<Unit, Unit> Reload { get; }
		public ICommand<Unit, Unit> Save { get; }
		public ICommand<Unit, Unit> Discard { get; }
		public object ProjectSelector
		{
			get => _projectSelector;
			set => RaiseAndSetIfChanged(ref _projectSelector, value);
		}
		public IRepository? Repository { get => _repository; private set => RaiseAndSetIfChanged(ref _repository, value); }
		public IReadOnlyList<RepositoryEntryModel> Roots { get => _roots; private set => RaiseAndSetIfChanged(ref _roots, value); }
		/// <summary>
		/// Json mirrors the selected entry, so a new selection also announces a new Json.
		/// </summary>
		public RepositoryEntryModel? SelectedEntry { get => _selectedEntry; set { if (RaiseAndSetIfChanged(ref _selectedEntry, value)) OnPropertyChanged(nameof(Json)); } }
		public string? Json
		{
			get => SelectedEntry?.Json;
			set
			{
				var entry = SelectedEntry;
				// Writes are ignored when nothing is selected, the entry is not editable, or the
				// text is unchanged. Otherwise the entry is validated and the edit counts are
				// refreshed.
				if (entry is not { IsEditable: true } || (entry.Json == value))
					return;
				entry.Json = value;
				entry.Error = Validate(entry);
				OnPropertyChanged(nameof(Json));
				UpdateEdits();
			}
		}
		public string? CommitMessage { get => _commitMessage; set => RaiseAndSetIfChanged(ref _commitMessage, value); }
		public int EditedCount { get => _editedCount; private set => RaiseAndSetIfChanged(ref _editedCount, value); }
		public bool HasErrors { get => _hasErrors; private set => RaiseAndSetIfChanged(ref _hasErrors, value); }
		/// <summary>
		/// Any non-null Activity marks the page busy, so IsBusy is raised together with it.
		/// </summary>
		public string? Activity { get => _activity; private set { if (RaiseAndSetIfChanged(ref _activity, value)) OnPropertyChanged(nameof(IsBusy)); } }
		public bool IsBusy => Activity != null;

		/// <summary>
		/// Flattens the tree with each root placed ahead of its descendants, so edits are found at
		/// every depth.
		/// </summary>
		private IEnumerable<RepositoryEntryModel> Entries => Roots.SelectMany(x => x.Descendants().Prepend(x));

		private async Task LoadAsync(ProjectModel? project)
		{
			// The old tree, selection and counts are cleared before the awaits, so a failed load
			// leaves an empty page.
			SelectedEntry = null;
			Roots = [];
			Repository = null;
			UpdateEdits();
			if (project == null)
				return;
			try
			{
				Activity = "Loading the repository...";
				var repository = await m_factory.Open(project.Id!, true);
				await repository.PullAsync(new Progress<Progress>(), default);
				var head = await repository.GetHeadCommit();
				var tree = await repository.GetTreeAsync(head.Tree);
				// If another project became active during the awaits, the result is dropped so it
				// cannot overwrite the newer page.
				if (m_projects.Active?.Id == project.Id)
				{
					Repository = repository;
					// The root tree has no entry of its own; its children become the top level.
					Roots = Build(tree).Children;
				}
			}
			finally
			{
				Activity = null;
			}
		}

		/// <summary>
		/// Subtrees recurse into entries with children; every other item becomes a leaf with no
		/// children.
		/// </summary>
		private static RepositoryEntryModel Build(IRepositoryTree tree)
			=> new(tree, tree.Children.Select(x => x is IRepositoryTree tr ? Build(tr) : (RepositoryEntryModel)new(x, [])).ToList());

		/// <summary>
		/// Exactly one of Json and Note is set. For example, a 300,000-byte blob exceeds the limit
		/// and gets the note "Too large to show as JSON: 293 KB". A read or mapping failure also
		/// becomes a note instead of throwing.
		/// </summary>
		internal static async Task<(string Json, string Note)> ReadAsync(IRepositoryBlob blob, IJsonSerializer json)
		{
			if (blob.ContentLength > MaxReadableBytes)
				return (null!, $"Too large to show as JSON: {Bytes(blob.ContentLength)}. Items over {Bytes(MaxReadableBytes)} are not shown.");
			if (!DataMapping.Default.TryGetMapping(blob.ContentType, out var map))
				return (null!, $"'{blob.ContentType}' has no JSON form: {Bytes(blob.ContentLength)} of data that is shown as it is stored only.");
			try
			{
				var data = await blob.ReadBytesAsync();
				return (json.ToJsonString(map.Deserializer(data), indented: true), null!);
			}
			catch (Exception ex)
			{
				return (null!, "Could not be read as '" + blob.ContentType + "': " + ex.GetBaseException().Message);
			}
		}

		/// <summary>
		/// 500 gives "500 bytes", 1,536 gives "1.5 KB", and 1,048,576 gives "1 MB"; the current
		/// culture formats the decimals.
		/// </summary>
		internal static string Bytes(long bytes)
			=> bytes >= 1_048_576 ? string.Format("{0:0.#} MB", bytes / 1048576d) : bytes >= 1024 ? string.Format("{0:0.#} KB", bytes / 1024d) : bytes + " bytes";

		/// <summary>
		/// Unedited entries never carry an error. An edited entry is valid when its text
		/// deserializes to the type mapped for its content type, and the base exception's message
		/// becomes the error.
		/// </summary>
		private string? Validate(RepositoryEntryModel entry)
		{
			if (!entry.IsEdited)
				return null;
			try
			{
				if (!DataMapping.Default.TryGetMapping(entry.ContentType, out var map))
					return "'" + entry.ContentType + "' has no JSON form.";
				m_json.Deserialize(map.Type, System.Text.Encoding.UTF8.GetBytes(entry.Json ?? ""));
				return null;
			}
			catch (Exception ex)
			{
				return ex.GetBaseException().Message;
			}
		}

		/// <summary>
		/// Recounts over the whole tree, so every path that changes an entry's text calls this to
		/// keep Save's guard current.
		/// </summary>
		private void UpdateEdits()
		{
			var entries = Entries.Where(x => x.IsEdited).ToList();
			EditedCount = entries.Count;
			HasErrors = entries.Any(x => x.Error != null);
			OnPropertyChanged(nameof(Json));
		}

		/// <summary>
		/// The tree is rebuilt from the current head, and the commit's parent is that head. If the
		/// rebuilt tree hashes the same as the head tree, nothing is committed or pushed.
		/// </summary>
		private async Task SaveAsync(IRepository repository, string userId, string message)
		{
			var head = await repository.GetHeadCommit();
			var tree = await repository.GetTreeAsync(head.Tree);
			var level = tree.ToBuilder();
			Apply(level, Roots);
			var tree2 = await level.ToTreeAsync();
			if (tree.Hash.Equals(tree2.Hash))
				return;
			await repository.CommitAsync(head, userId, message, tree2);
			await repository.PushAsync(new Progress<Progress>(), default);
		}

		private void Apply(IRepositoryTreeBuilder level, IReadOnlyList<RepositoryEntryModel> entries)
		{
			// Loops over a copy, since the loop removes and adds items of this same level. Items
			// are matched to entries by name at the same depth, and unmatched items stay
			// untouched.
			foreach (var item in level.ToList())
			{
				var entry = entries.FirstOrDefault(x => x.Name == item.Name);
				if (entry == null)
					continue;
				if (item is IRepositoryBlobBuilder blob && entry.IsEdited)
				{
					var json = entry.Json!;
					level.RemoveByName(entry.Name);
					// The edited JSON is captured now, but turned back into stored bytes only when
					// the builder asks for the content: it is deserialized to the mapped type,
					// then passed to the mapping's serializer.
					level.Add(new BlobBuilder(entry.Name, blob.ContentType, () =>
					{
						var map = DataMapping.Default[blob.ContentType];
						return map.Serializer(m_json.Deserialize(map.Type, System.Text.Encoding.UTF8.GetBytes(json)));
					}));
				}
				// Subtrees recurse with the matching entry's children, so deeper edits land at
				// their own paths.
				if (item is IRepositoryTreeBuilder tree)
					Apply(tree, entry.Children);
			}
		}
	}
}
