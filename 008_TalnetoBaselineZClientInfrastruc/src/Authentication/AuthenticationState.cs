using System.Security.Claims;

namespace Talneto.BaselineZ.Client.Infrastructure.Authentication
{
    /// <summary>
    /// Authentication state.
    /// </summary>
    public record AuthenticationState(ClaimsPrincipal User)
    {
        /// <summary>
        /// An unauthenticated user.
        /// </summary>
        public static AuthenticationState NotAuthenticated { get; } = new AuthenticationState(new ClaimsPrincipal(new ClaimsIdentity()));

        /// <summary>
        /// Is the current user authenticated.
        /// </summary>
        public bool IsAuthenticated => User.Identity?.IsAuthenticated ?? false;
    }
}
