/*
 * Identity user type also marked identifiable; it adds no members.
 */
using EcosystemMapGenerator.Core.Domain.Interfaces;
using Microsoft.AspNetCore.Identity;

namespace EcosystemMapGenerator.Core.Domain.Model
{
    public class ApplicationUser : IdentityUser, IIdentifiable
    {
 
    }
}
