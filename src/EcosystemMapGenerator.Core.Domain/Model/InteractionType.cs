/*
 * Named interaction kind with an optional color string.
 */
using System;
using EcosystemMapGenerator.Core.Domain.Interfaces;
using EcosystemMapGenerator.Core.Domain.Model.Base;

namespace EcosystemMapGenerator.Core.Domain.Model
{
    public class InteractionType : Dubbed, IValidatable, IComparable
    {
        public string? Color {get;set;}

        /// <summary>
        /// Orders by name rather than by the base id. A non-Dubbed argument compares as null.
        /// </summary>
        public int CompareTo(object? obj)
        {
            return String.CompareOrdinal(Name, (obj as Dubbed)?.Name);

        }
    }
}
