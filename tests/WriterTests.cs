/*
 * Export writes an ecosystem through Writer.Write and reads the first worksheet back with
 * ClosedXML. It returns the first seven cells of every used row as strings. The tests expect a
 * header row followed by one row for each agent that holds the interaction's To role. The
 * References column joins the role, agent and interaction references with ", ".
 */
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using EcosystemMapGenerator.Core.Application.Services.CsvWriter;
using EcosystemMapGenerator.Core.Domain.Model;
using Xunit;

namespace EcosystemMapGenerator.Tests;

public class WriterTests
{
    /// <summary>
    /// Shared across tests and never changed; only Supplier carries a reference.
    /// </summary>
    private static readonly Role Supplier = new Role { Id = "r1", Name = "Supplier", References = "role ref" };
    private static readonly Role Buyer = new Role { Id = "r2", Name = "Buyer" };

    private static string[][] Export(Role to, params Agent[] holders)
    {
        var ecosystem = new Ecosystem
        {
            Agents = { new Agent { Id = "a1", Name = "Factory", References = "agent ref", Roles = { Supplier } } },
            Interactions =
            {
                new Interaction { Id = "i1", From = Supplier, To = to, Label = "Parts", References = "interaction ref",
                    InteractionType = new InteractionType { Name = "Goods (physical)" } }
            }
        };
        // Factory holds only Supplier, and the holders come after it in Agents.
        ecosystem.Agents.AddRange(holders);
        using var workbook = new XLWorkbook(new MemoryStream(Writer.Write(ecosystem)));
        // RowsUsed skips empty rows, so the number of arrays returned is the number of rows the
        // writer filled.
        return workbook.Worksheet(1).RowsUsed().Select(row => row.Cells(1, 7).Select(cell => cell.GetString()).ToArray()).ToArray();
    }

    [Fact]
    public void WriteGivesAHeaderAndARowForEachAgentHoldingTheToRole()
    {
        // Two holders of Buyer give two data rows in the order they were added. The type name
        // "Goods (physical)" appears in the Interaction Type column as "Goods".
        var rows = Export(Buyer, new Agent { Id = "a2", Name = "Shop", Roles = { Buyer } }, new Agent { Id = "a3", Name = "Garage", Roles = { Buyer } });
        Assert.Equal(new[]
        {
            new[] { "From agent", "From role", "Interaction content", "Interaction Type", "To role", "To agent", "References" },
            new[] { "Factory", "Supplier", "Parts", "Goods", "Buyer", "Shop", "role ref, agent ref, interaction ref" },
            new[] { "Factory", "Supplier", "Parts", "Goods", "Buyer", "Garage", "role ref, agent ref, interaction ref" }
        }, rows);
    }

    [Fact]
    public void WriteGivesNoRowWhenNoAgentHoldsTheToRole()
    {
        // Shop holds no role, so only the header row is written.
        Assert.Single(Export(Buyer, new Agent { Id = "a2", Name = "Shop" }));
    }
}
