/*
 * Agent subtype that adds no members; within this namespace, Object names this class.
 */
using System;

namespace EcosystemMapGenerator.Core.Domain.Model
{
    public class Object : Agent
    {
    }
}
