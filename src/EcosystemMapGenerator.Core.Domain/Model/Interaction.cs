/*
 * Describes a directed, typed link between two roles, with cardinality, an optional label, an
 * ecosystem id and references.
 */
using EcosystemMapGenerator.Core.Domain.Enums;
using EcosystemMapGenerator.Core.Domain.Interfaces;
using EcosystemMapGenerator.Core.Domain.Model.Base;

namespace EcosystemMapGenerator.Core.Domain.Model
{
    public class Interaction : Base.Model, IValidatable
    {
        /// <summary>
        /// Each object property has a matching id string. The objects start as fresh empty
        /// instances and the ids start null, and nothing here keeps the two in step.
        /// </summary>
        public Role From { get; set; } = new Role();
        public string? FromId { get; set; }
        public InteractionType InteractionType { get; set; } = new InteractionType();
        public string? InteractionTypeId { get; set; }
        public Role To { get; set; } = new Role();
        public string? ToId { get; set; }
        public Cardinality Cardinality { get; set; }
        public string? Label { get; set; }
        public string? EcosystemId { get; set; }
        public string? References { get; set; }
    }
}
