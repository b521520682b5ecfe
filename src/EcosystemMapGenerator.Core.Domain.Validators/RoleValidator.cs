using EcosystemMapGenerator.Core.Domain.Model;
using FluentValidation;

namespace EcosystemMapGenerator.Core.Domain.Validators;

/// <summary>
/// This class is used to validate a role.
/// </summary>
public class RoleValidator: AbstractValidator<Role>
{
    /// <summary>
    /// Constructor of class RoleValidator, which defines a set of rules to validate a role.
    /// </summary>
    public RoleValidator()
    {
        // Every role needs an id, an ecosystem and a name; NotEmpty also rejects whitespace-only
        // strings.
        RuleFor(role => role.Id).NotEmpty();

        RuleFor(role => role.EcosystemId).NotEmpty();
        
        RuleFor(role => role.Name).NotEmpty();
    }
}
