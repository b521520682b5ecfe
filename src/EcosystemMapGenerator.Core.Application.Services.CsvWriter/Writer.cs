/*
 * Builds an Excel workbook in memory from an ecosystem model and returns its bytes. After a header
 * row, it writes one row for each combination of agent, one of its roles, an interaction starting
 * from that role, and each agent that holds the interaction's target role.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.Excel;
using EcosystemMapGenerator.Core.Domain.Model;

namespace EcosystemMapGenerator.Core.Application.Services.CsvWriter;

public static class Writer
{
    public static byte[] Write(Ecosystem ecosystem)
    {
        using var memoryStream = new MemoryStream();
        // The inner using block ends before ToArray, so the writer is disposed before the bytes
        // are copied out.
        using (var writer = new ExcelWriter(memoryStream, CultureInfo.InvariantCulture))
        {
            writer.WriteEcosystemHeaderRecord();
            foreach (var agent in ecosystem.Agents)
            {
                foreach (var role in agent.Roles)
                {
                    var interactions = ecosystem.Interactions.Where((interaction) => interaction.From.Id == role.Id);
                    foreach (var interaction in interactions)
                    {
                        // An interaction whose target role belongs to no agent writes no row,
                        // while a target role held by two agents writes two rows.
                        foreach (var to in ecosystem.Agents.Where((agent) => agent.Roles.Any((role) => role.Id == interaction.To.Id)))
                        {
                            writer.WriteField(agent.Name);
                            writer.WriteField(interaction.From.Name);
                            writer.WriteField(interaction.Label);
                            // Keeps only the text before the first parenthesis, so "Payment
                            // (money)" becomes "Payment", and a name without one is kept whole.
                            writer.WriteField(interaction.InteractionType.Name.Split("(")[0].Trim());
                            writer.WriteField(interaction.To.Name);
                            writer.WriteField(to.Name);
                            writer.WriteReferences(agent, role, interaction);
                            writer.NextRecord();
                        }
                    }
                }
            }
        }
        return memoryStream.ToArray();
    }

    private static void WriteReferences(this ExcelWriter writer, Agent agent, Role role, Interaction interaction)
    {
        // Joins references in role, agent, interaction order and skips null or empty parts, so
        // "R1", "" and "I1" give "R1, I1".
        writer.WriteField(
            (string.IsNullOrEmpty(role.References) ? "" : role.References + ", ") +
            (string.IsNullOrEmpty(agent.References) ? "" : agent.References + ", ") +
            (string.IsNullOrEmpty(interaction.References) ? "" : interaction.References)
        );
    }

    private static void WriteEcosystemHeaderRecord(this ExcelWriter writer)
    {
        // These seven titles must keep the order of the fields written per row in Write.
        writer.WriteField("From agent");
        writer.WriteField("From role");
        writer.WriteField("Interaction content");
        writer.WriteField("Interaction Type");
        writer.WriteField("To role");
        writer.WriteField("To agent");
        writer.WriteField("References");
        writer.NextRecord();
    }
}
