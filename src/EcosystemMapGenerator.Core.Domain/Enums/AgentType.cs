/*
 * The kinds of agent, with NotDefined as the default value.
 */
namespace EcosystemMapGenerator.Core.Domain.Enums
{
    public enum AgentType
    {
        NotDefined,
        Actor,
        Object
    }
}
