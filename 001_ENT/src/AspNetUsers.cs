/*
 * Application user stored in the AspNetUsers table on top of ASP.NET Identity. Its helper asks the
 * given UserManager to build a ClaimsIdentity for this user with the application-cookie
 * authentication type.
 */
using System.Security.Claims;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNet.Identity;
using Microsoft.AspNet.Identity.EntityFramework;

namespace ENT
{
    [DataContract]
    [Table("AspNetUsers")]
    [DefaultProperty("UserName")]
    public class AspNetUsers : IdentityUser
    {
        public AspNetUsers() { }

        public async Task<ClaimsIdentity> GenerateUserIdentityAsync(UserManager<AspNetUsers> manager)
        {
            var userIdentity = await manager.CreateIdentityAsync(this, DefaultAuthenticationTypes.ApplicationCookie);
            return userIdentity;
        }
    }
}
