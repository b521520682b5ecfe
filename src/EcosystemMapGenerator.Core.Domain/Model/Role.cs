/*
 * A named role that agents fill, optionally tied to an ecosystem or value chain, with references
 * text.
 */
using System;
using System.Collections.Generic;
using EcosystemMapGenerator.Core.Domain.Interfaces;
using EcosystemMapGenerator.Core.Domain.Model.Base;

namespace EcosystemMapGenerator.Core.Domain.Model
{
    public class Role : Dubbed, IValidatable, IComparable
    {
        public List<Agent> Agents { get; set; } = new List<Agent>();
        public string? EcosystemId {get;set;} 
        public string? ValueChainId {get;set;}
        public string? References { get; set; }
        /// <summary>
        /// Returns the id, not the name.
        /// </summary>
        public override string ToString()
        {
            return Id;
        }

        /// <summary>
        /// Through IComparable, roles sort by name ordinally, not by the base id comparison.
        /// </summary>
        public int CompareTo(object? obj)
        {
            return String.CompareOrdinal(Name, (obj as Dubbed)?.Name);

        }
    }
}
