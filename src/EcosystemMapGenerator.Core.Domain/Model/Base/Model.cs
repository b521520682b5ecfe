/*
 * Abstract base that gives models a string id and an ordinal ordering by that id.
 */
using System;
using EcosystemMapGenerator.Core.Domain.Interfaces;

namespace EcosystemMapGenerator.Core.Domain.Model.Base
{
    public abstract class Model : IIdentifiable, IComparable
    {
        public string Id { get; set; }

        public int CompareTo(object? obj)
        {
            // A non-Model argument compares as null, which sorts first.
            return String.CompareOrdinal(Id, (obj as Model)?.Id);
        }
    }
}
