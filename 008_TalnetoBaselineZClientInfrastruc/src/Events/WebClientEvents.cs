/*
 * Event name keys held as string constants, where each value is its own constant name through
 * nameof.
 */
namespace Talneto.BaselineZ.Client.Infrastructure.Events
{
    public static class WebClientEvents
    {
        public const string OnAuthStateChanged = nameof(OnAuthStateChanged);
        public const string OnProjectsChanged = nameof(OnProjectsChanged);
        public const string OnActiveProjectChanged = nameof(OnActiveProjectChanged);
        public const string OnCreatePostRequest = nameof(OnCreatePostRequest);
    }
}
