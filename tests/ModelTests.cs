/*
 * Checks two model behaviours. List.Sort orders roles and interaction types by Name but agents by
 * Id. Ecosystem.Clone returns a separate Ecosystem that still shares its list instances with the
 * original.
 */
using System.Collections.Generic;
using System.Linq;
using EcosystemMapGenerator.Core.Domain.Model;
using Xunit;

namespace EcosystemMapGenerator.Tests;

public class ModelTests
{
    [Fact]
    public void RolesAndInteractionTypesSortByNameAndAgentsById()
    {
        // In each list, name order and id order disagree, so sorting on the wrong key fails the
        // assertion.
        var roles = new List<Role> { new Role { Id = "1", Name = "B" }, new Role { Id = "2", Name = "A" } };
        var interactionTypes = new List<InteractionType> { new InteractionType { Id = "1", Name = "B" }, new InteractionType { Id = "2", Name = "A" } };
        // Sorting by Name would give ids 2, 1; sorting by Id gives 1, 2.
        var agents = new List<Agent> { new Agent { Id = "2", Name = "A" }, new Agent { Id = "1", Name = "B" } };
        roles.Sort();
        interactionTypes.Sort();
        agents.Sort();
        Assert.Equal(new[] { "A", "B" }, roles.Select(role => role.Name));
        Assert.Equal(new[] { "A", "B" }, interactionTypes.Select(interactionType => interactionType.Name));
        Assert.Equal(new[] { "1", "2" }, agents.Select(agent => agent.Id));
    }

    [Fact]
    public void CloneIsAnotherEcosystemSharingTheSameLists()
    {
        var ecosystem = new Ecosystem { Id = "e1", Name = "Cars" };
        var clone = Assert.IsType<Ecosystem>(ecosystem.Clone());
        Assert.NotSame(ecosystem, clone);
        Assert.Equal("Cars", clone.Name);
        // The lists are shared, not copied, so adding an agent to the clone also changes the
        // original.
        Assert.Same(ecosystem.Agents, clone.Agents);
        Assert.Same(ecosystem.Interactions, clone.Interactions);
    }
}
