namespace Talneto.BaselineZ.Contracts.Accounts
{
    /// <summary>
    /// The public view of a user, as shown beside a post or in a project's admin list.
    /// </summary>
    public sealed class UserModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public override string ToString() => Name;
    }
}
