// Stand-in for the sign-in library Microsoft.AspNet.Identity (and its EntityFramework part), which
// no registry serves here. It holds only what AspNetUsers calls: a user, and a manager that builds
// the user's claims identity.
using System;
using System.Security.Claims;
using System.Threading.Tasks;

namespace Microsoft.AspNet.Identity
{
    public static class DefaultAuthenticationTypes
    {
        public const string ApplicationCookie = "ApplicationCookie";
    }

    public class UserManager<TUser> where TUser : EntityFramework.IdentityUser
    {
        /// <summary>
        /// The identity of the given user: its name and id as claims, under the authentication type asked for.
        /// </summary>
        public Task<ClaimsIdentity> CreateIdentityAsync(TUser user, string authenticationType)
        {
            var identity = new ClaimsIdentity(authenticationType, ClaimTypes.Name, ClaimTypes.Role);
            identity.AddClaim(new Claim(ClaimTypes.NameIdentifier, user.Id));
            identity.AddClaim(new Claim(ClaimTypes.Name, user.UserName ?? ""));
            return Task.FromResult(identity);
        }
    }
}

namespace Microsoft.AspNet.Identity.EntityFramework
{
    public class IdentityUser
    {
        public IdentityUser()
        {
            Id = Guid.NewGuid().ToString();
        }

        public string Id { get; set; }

        public string UserName { get; set; }
    }
}
