/*
 * Agent subtype that adds no members of its own.
 */
namespace EcosystemMapGenerator.Core.Domain.Model
{
    public class Actor : Agent
    {
    }
}
