/*
 * Adds an optional name and description to the identified base model.
 */
namespace EcosystemMapGenerator.Core.Domain.Model.Base
{
    public class Dubbed : Model
    {
        public string? Name { get; set; }
        public string? Description { get; set; }
    }
}
