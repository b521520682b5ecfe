using EcosystemMapGenerator.Core.Domain.Enums;
using EcosystemMapGenerator.Core.Domain.Model;
using FluentValidation;

namespace EcosystemMapGenerator.Core.Domain.Validators;

/// <summary>
/// This class is used to validate an interaction.
/// </summary>
public class InteractionValidator: AbstractValidator<Interaction>
{
    /// <summary>
    /// Constructor of the class InteractionValidator, which defines a set of rules to validate an interaction.
    /// </summary>
    public InteractionValidator()
    {
        RuleFor(interaction => interaction.EcosystemId).NotEmpty();

        // Required because the child validator below is skipped when From is null.
        RuleFor(interaction => interaction.From).NotNull();
        
        RuleFor(interaction => interaction.From).SetValidator(new RoleValidator());
        
        // With no NotNull rule here, a null To passes, and the role rules run only when To is set.
        RuleFor(interaction => interaction.To).SetValidator(new RoleValidator());

        RuleFor(interaction => interaction.Cardinality).NotNull().NotEqual(Cardinality.NotDefined);

        RuleFor(interaction => interaction.InteractionType).NotNull();
        
        // The NotNull rule above is needed because this child validator skips a null value.
        RuleFor(interaction => interaction.InteractionType).SetValidator(new InteractionTypeValidator());
        
        RuleFor(interaction => interaction.Label).NotEmpty();
    }
}
