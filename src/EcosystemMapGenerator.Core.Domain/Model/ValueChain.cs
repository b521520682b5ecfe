/*
 * A named chain that groups roles and agents under an optional ecosystem id.
 */
using System.Collections.Generic;
using EcosystemMapGenerator.Core.Domain.Interfaces;
using EcosystemMapGenerator.Core.Domain.Model.Base;

namespace EcosystemMapGenerator.Core.Domain.Model
{
    public class ValueChain : Dubbed, IValidatable
    {
        /// <summary>
        /// Both lists start empty rather than null.
        /// </summary>
        public List<Role> Roles { get; set; } = new List<Role>();
        public List<Agent> Agents { get; set; } = new List<Agent>();
        public string? EcosystemId { get; set; }
    }
}
