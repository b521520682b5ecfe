/*
 * An empty marker interface with no members to implement.
 */
namespace EcosystemMapGenerator.Core.Domain.Interfaces
{
    public interface IValidatable
    {
    }
}
