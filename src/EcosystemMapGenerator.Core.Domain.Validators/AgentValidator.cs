using EcosystemMapGenerator.Core.Domain.Enums;
using EcosystemMapGenerator.Core.Domain.Model;
using FluentValidation;

namespace EcosystemMapGenerator.Core.Domain.Validators;

/// <summary>
/// This class is used to validate an agent.
/// </summary>
public class AgentValidator: AbstractValidator<Agent>
{
    /// <summary>
    /// Constructor of the class AgentValidator, which defines a set of rules to validate an agent.
    /// </summary>
    public AgentValidator()
    {
        RuleFor(agent => agent.EcosystemId).NotEmpty();

        RuleFor(agent => agent.Name).NotEmpty();

        // Only null is rejected, so an agent with an empty Roles collection still passes.
        RuleFor(agent => agent.Roles).NotNull();
        
        // An agent whose type is still NotDefined fails validation.
        RuleFor(agent => agent.AgentType).NotNull().NotEqual(AgentType.NotDefined);
    }
}
