using EcosystemMapGenerator.Core.Domain.Model;
using FluentValidation;

namespace EcosystemMapGenerator.Core.Domain.Validators;

/// <summary>
/// This class is used to validate an interaction type.
/// </summary>
public class InteractionTypeValidator: AbstractValidator<InteractionType>
{
    /// <summary>
    /// Constructor of the class InteractionTypeValidator, which defines a set of rules to validate an interaction type.
    /// </summary>
    public InteractionTypeValidator()
    {
        // NotEmpty rejects null, blank strings and the default value of the Id type, so an unset
        // Id fails.
        RuleFor(interactionType => interactionType.Id).NotEmpty();
    }
}
