/*
 * Top-level map aggregate: a named collection of roles, agents, value chains and interactions,
 * plus a public flag, an owning user id and a saved layout string.
 */
using System;
using System.Collections.Generic;
using EcosystemMapGenerator.Core.Domain.Enums;
using EcosystemMapGenerator.Core.Domain.Model.Base;

namespace EcosystemMapGenerator.Core.Domain.Model
{
    public class Ecosystem : Dubbed, ICloneable 
    {
        public object Clone()
        {
            // MemberwiseClone is shallow, so the clone shares these same list instances, and
            // adding to its Roles also changes the source.
            return this.MemberwiseClone();
        }

        public List<Role>        Roles        { get; set; } = new List<Role>();
        public List<Agent>       Agents       { get; set; } = new List<Agent>();
        public List<ValueChain>  ValueChains  { get; set; } = new List<ValueChain>();
        public List<Interaction> Interactions { get; set; } = new List<Interaction>();
        public bool              IsPublic     { get; set; }
        public string?           ApplicationUserId { get; set; }
        public string?           SavedLayout { get; set; }
    }
}
