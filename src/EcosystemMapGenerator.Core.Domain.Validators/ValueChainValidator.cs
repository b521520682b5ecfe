using EcosystemMapGenerator.Core.Domain.Model;
using FluentValidation;

namespace EcosystemMapGenerator.Core.Domain.Validators;

/// <summary>
/// This class is used to validate a value chain.
/// </summary>
public class ValueChainValidator: AbstractValidator<ValueChain>
{
    /// <summary>
    /// Constructor of the class ValueChainValidator, which defines a set of rules to validate a value chain.
    /// </summary>
    public ValueChainValidator()
    {
        // Rejects null and the default value of the id type.
        RuleFor(valueChain => valueChain.EcosystemId).NotEmpty();
        
        // A whitespace-only name counts as empty and fails.
        RuleFor(valueChain => valueChain.Name).NotEmpty();
    }
}
