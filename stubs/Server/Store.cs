// Stand-in for the server's database: everything posted to the stand-in is kept here, in memory,
// for the life of the process.
namespace Talneto.BaselineZ.ServerStandIn;

public sealed record AccountModel(string Id, bool Deactivated, string Name, string Email, string? Company,
    string? JobTitle, string? Country, DateTime RegistrationDate, List<string> Roles);

public sealed record UserModel(string Id, string Name, string Email);

public enum ProjectMemberType { Owner, Writer, Participant, Guest }

public sealed record ProjectMemberModel(string Id, string Name, string Email, ProjectMemberType Type, DateTime? LastViewed);

public sealed record ProjectModel(string Id, string Name, string? Description, DateTime Start, DateTime LastViewedTime,
    List<ProjectMemberModel> Participants);

public sealed record AttachmentModel(string Id, string PostId, string ContentType, string FileName, string Url);

public sealed record PostModel(string Id, DateTime CreatedAt, UserModel Author, string? Content, string? Tags,
    string ProjectId, List<AttachmentModel> Attachments);

/// <summary>
/// A stored file or repository object with the content type it was written with.
/// </summary>
public sealed record StoredContent(string ContentType, byte[] Data);

public sealed class Store
{
    public const string TestUserId = "test-user";

    private readonly object m_lock = new();
    private readonly Dictionary<string, ProjectModel> m_projects = new();
    private readonly Dictionary<string, StoredContent> m_projectFiles = new();
    private readonly Dictionary<string, string> m_projectKeys = new();
    private readonly Dictionary<string, List<PostModel>> m_posts = new();
    private readonly Dictionary<string, StoredContent> m_attachments = new();
    private readonly Dictionary<string, StoredContent> m_pictures = new();
    private readonly Dictionary<string, Dictionary<string, StoredContent>> m_repositories = new();

    /// <summary>
    /// The one account that every bearer token signs in as; updates to it are kept.
    /// </summary>
    public AccountModel Account { get; private set; } =
        new(TestUserId, false, "Test User", "test.user@example.com", null, null, null, DateTime.UtcNow, []);

    public UserModel User => new(Account.Id, Account.Name, Account.Email);

    public AccountModel UpdateAccount(Func<AccountModel, AccountModel> update)
    {
        lock (m_lock) return Account = update(Account);
    }

    public void SetPicture(string accountId, StoredContent picture)
    {
        lock (m_lock) m_pictures[accountId] = picture;
    }

    public StoredContent? GetPicture(string accountId)
    {
        lock (m_lock) return m_pictures.GetValueOrDefault(accountId);
    }

    public ProjectModel AddProject(string name, StoredContent file)
    {
        var now = DateTime.UtcNow;
        var owner = new ProjectMemberModel(Account.Id, Account.Name, Account.Email, ProjectMemberType.Owner, now);
        var project = new ProjectModel(Guid.NewGuid().ToString("N"), name, null, now, now, [owner]);
        lock (m_lock)
        {
            m_projects[project.Id] = project;
            m_projectFiles[project.Id] = file;
            m_projectKeys[project.Id] = Convert.ToBase64String(System.Security.Cryptography.RandomNumberGenerator.GetBytes(32));
        }
        return project;
    }

    public ProjectModel? GetProject(string id)
    {
        lock (m_lock) return m_projects.GetValueOrDefault(id);
    }

    /// <summary>
    /// The projects the account is a member of.
    /// </summary>
    public List<ProjectModel> GetProjects(string accountId)
    {
        lock (m_lock) return m_projects.Values.Where(x => x.Participants.Any(p => p.Id == accountId)).ToList();
    }

    /// <summary>
    /// The key made for the project when it was added, which the client encrypts its local copy
    /// with.
    /// </summary>
    public string? GetProjectKey(string id)
    {
        lock (m_lock) return m_projectKeys.GetValueOrDefault(id);
    }

    public PostModel AddPost(string project, string? content, string? tags)
    {
        var post = new PostModel(Guid.NewGuid().ToString("N"), DateTime.UtcNow, User, content, tags, project, []);
        lock (m_lock)
        {
            if (!m_posts.TryGetValue(project, out var posts))
                m_posts[project] = posts = [];
            posts.Add(post);
        }
        return post;
    }

    public List<PostModel> GetPosts(string project)
    {
        lock (m_lock) return m_posts.TryGetValue(project, out var posts) ? [.. posts] : [];
    }

    public PostModel? GetPost(string project, string id)
    {
        lock (m_lock) return m_posts.GetValueOrDefault(project)?.FirstOrDefault(x => x.Id == id);
    }

    public void AddAttachment(PostModel post, AttachmentModel attachment, StoredContent content)
    {
        lock (m_lock)
        {
            post.Attachments.Add(attachment);
            m_attachments[attachment.Id] = content;
        }
    }

    public StoredContent? GetAttachment(string id)
    {
        lock (m_lock) return m_attachments.GetValueOrDefault(id);
    }

    /// <summary>
    /// Objects of a project's repository, keyed by their path under the project ("head",
    /// "commit/{hash}", "tree/{hash}", "blob/{hash}"); a repository exists once written to.
    /// </summary>
    public StoredContent? GetObject(string project, string path)
    {
        lock (m_lock) return m_repositories.GetValueOrDefault(project)?.GetValueOrDefault(path);
    }

    public void SetObject(string project, string path, StoredContent content)
    {
        lock (m_lock)
        {
            if (!m_repositories.TryGetValue(project, out var objects))
                m_repositories[project] = objects = new Dictionary<string, StoredContent>();
            objects[path] = content;
        }
    }
}
