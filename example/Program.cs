/*
 * Builds a small ecosystem in which the same two Role objects are shared by the ecosystem's role
 * list, the two actors and the single interaction. It then runs every entity list through its
 * FluentValidation validator and prints one line per entity. Finally it writes the bytes from
 * Writer.Write to the path given as the first argument. Validation only reports: the workbook is
 * written whatever the results are. Running without an argument makes args[0] throw before
 * anything is written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using EcosystemMapGenerator.Core.Application.Services.CsvWriter;
using EcosystemMapGenerator.Core.Domain.Enums;
using EcosystemMapGenerator.Core.Domain.Model;
using EcosystemMapGenerator.Core.Domain.Model.Base;
using EcosystemMapGenerator.Core.Domain.Validators;
using FluentValidation;

// A caller of the library: builds an ecosystem, validates its entities and exports it to the workbook named by the first argument.
var supplier = new Role { Id = "r1", EcosystemId = "e1", Name = "Supplier" };
var buyer = new Role { Id = "r2", EcosystemId = "e1", Name = "Buyer" };
var goods = new InteractionType { Id = "t1", Name = "Goods (physical)" };
var ecosystem = new Ecosystem
{
    Id = "e1", Name = "Car parts", Roles = { supplier, buyer },
    Agents =
    {
        new Actor { Id = "a1", EcosystemId = "e1", Name = "Factory", AgentType = AgentType.Actor, Roles = { supplier } },
        new Actor { Id = "a2", EcosystemId = "e1", Name = "Garage", AgentType = AgentType.Actor, Roles = { buyer } }
    },
    ValueChains = { new ValueChain { Id = "v1", EcosystemId = "e1", Name = "Repair" } },
    Interactions =
    {
        new Interaction { Id = "i1", EcosystemId = "e1", From = supplier, To = buyer, InteractionType = goods,
            Cardinality = Cardinality.OneToMany, Label = "Spare parts" }
    }
};

Report(new RoleValidator(), ecosystem.Roles);
Report(new AgentValidator(), ecosystem.Agents);
Report(new ValueChainValidator(), ecosystem.ValueChains);
// The goods interaction type sits in no list of the ecosystem, so it is validated from an array of
// its own.
Report(new InteractionTypeValidator(), new[] { goods });
Report(new InteractionValidator(), ecosystem.Interactions);

// Reached even when some entity was reported invalid.
File.WriteAllBytes(args[0], Writer.Write(ecosystem));
Console.WriteLine($"Workbook written to {args[0]}");

// The Model constraint gives access to Id. A valid role prints as "Role r1: valid". An invalid one
// prints its error messages joined by "; ", which ValidationResult.ToString(separator) produces.
static void Report<T>(IValidator<T> validator, IEnumerable<T> entities) where T : Model
{
    foreach (var entity in entities)
    {
        var result = validator.Validate(entity);
        Console.WriteLine($"{typeof(T).Name} {entity.Id}: {(result.IsValid ? "valid" : result.ToString("; "))}");
    }
}
