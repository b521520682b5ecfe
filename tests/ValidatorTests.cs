/*
 * Each validator must accept a complete entity. Every case that breaks a single rule must then
 * produce exactly one error, named after that property. The Interaction cases report nested paths
 * such as "From.Name", which shows that its child roles and interaction type are validated as
 * well.
 */
using System;
using System.Linq;
using EcosystemMapGenerator.Core.Domain.Enums;
using EcosystemMapGenerator.Core.Domain.Model;
using EcosystemMapGenerator.Core.Domain.Validators;
using FluentValidation;
using Xunit;

namespace EcosystemMapGenerator.Tests;

public class ValidatorTests
{
    /// <summary>
    /// Each call returns new objects, so a case that changes a role cannot affect a later case.
    /// </summary>
    private static Role NewRole() => new Role { Id = "r1", EcosystemId = "e1", Name = "Supplier" };

    private static Interaction NewInteraction() => new Interaction
    {
        Id = "i1", EcosystemId = "e1", From = NewRole(), To = NewRole(), Cardinality = Cardinality.OneToMany, Label = "Parts",
        InteractionType = new InteractionType { Id = "t1", Name = "Goods" }
    };

    // The validator accepts the complete entity, and each case, which breaks one rule of it, is refused under that property alone.
    private static void AssertRules<T>(IValidator<T> validator, Func<T> complete, params (Action<T> Break, string Property)[] cases)
    {
        // Only the baseline is checked for IsValid. Each case below calls complete() again to get
        // a fresh, unbroken entity.
        Assert.True(validator.Validate(complete()).IsValid);
        foreach (var (breakRule, property) in cases)
        {
            var entity = complete();
            breakRule(entity);
            // Comparing the whole sequence of property names means two errors from one break, for
            // example one rule for null and another for empty, fail the test.
            Assert.Equal(new[] { property }, validator.Validate(entity).Errors.Select(error => error.PropertyName));
        }
    }

    [Fact]
    public void AgentValidatorRefusesEachBrokenRule() => AssertRules(new AgentValidator(),
        () => new Agent { Id = "a1", EcosystemId = "e1", Name = "Factory", AgentType = AgentType.Actor },
        (agent => agent.EcosystemId = "", "EcosystemId"),
        (agent => agent.Name = null, "Name"),
        (agent => agent.Roles = null!, "Roles"),
        (agent => agent.AgentType = AgentType.NotDefined, "AgentType"));

    [Fact]
    public void RoleValidatorRefusesEachBrokenRule() => AssertRules(new RoleValidator(), NewRole,
        (role => role.Id = "", "Id"),
        (role => role.EcosystemId = null, "EcosystemId"),
        (role => role.Name = "", "Name"));

    [Fact]
    public void InteractionValidatorRefusesEachBrokenRuleAndNestedEntity() => AssertRules(new InteractionValidator(), NewInteraction,
        (interaction => interaction.EcosystemId = null, "EcosystemId"),
        (interaction => interaction.From = null!, "From"),
        (interaction => interaction.From.Name = "", "From.Name"),
        (interaction => interaction.To.Id = "", "To.Id"),
        (interaction => interaction.Cardinality = Cardinality.NotDefined, "Cardinality"),
        (interaction => interaction.InteractionType = null!, "InteractionType"),
        (interaction => interaction.InteractionType.Id = "", "InteractionType.Id"),
        (interaction => interaction.Label = "", "Label"));

    [Fact]
    public void InteractionTypeValidatorRefusesEachBrokenRule() => AssertRules(new InteractionTypeValidator(),
        () => new InteractionType { Id = "t1" },
        (interactionType => interactionType.Id = "", "Id"));

    [Fact]
    public void ValueChainValidatorRefusesEachBrokenRule() => AssertRules(new ValueChainValidator(),
        () => new ValueChain { Id = "v1", EcosystemId = "e1", Name = "Repair" },
        (valueChain => valueChain.EcosystemId = "", "EcosystemId"),
        (valueChain => valueChain.Name = null, "Name"));
}
