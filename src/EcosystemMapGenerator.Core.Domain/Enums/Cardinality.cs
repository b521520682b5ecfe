/*
 * The multiplicity of an interaction, with NotDefined as the default value.
 */
namespace EcosystemMapGenerator.Core.Domain.Enums
{
    public enum Cardinality
    {
        NotDefined,
        OneToOne,
        OneToMany,
        ManyToOne,
        ManyToMany
    }
}
