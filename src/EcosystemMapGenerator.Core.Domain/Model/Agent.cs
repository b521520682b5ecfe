/*
 * Holds a named participant with its roles, optional ecosystem and value chain ids, an agent type
 * and free-text references.
 */
using System.Collections.Generic;
using EcosystemMapGenerator.Core.Domain.Enums;
using EcosystemMapGenerator.Core.Domain.Interfaces;
using EcosystemMapGenerator.Core.Domain.Model.Base;

namespace EcosystemMapGenerator.Core.Domain.Model
{
    public class Agent : Dubbed, IValidatable
    {
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        public List<Role> Roles { get; set; } = new List<Role>();
        public string?    EcosystemId   { get; set; }
        public string?    ValueChainId  { get; set; }
        public AgentType  AgentType     { get; set; }
        public string?    References    { get; set; }
    }
}
