/*
 * Round-trips every source kind inside a CompareRequest and checks Copy. The source converter
 * writes a "Type" property taken from the source's Type, reads it back into the same concrete
 * record, and throws JsonException for a type value or a subclass it does not handle.
 */
using System.Text.Json;
using ZalriLio.Flyway.ComparisonCommandLine.Api;

namespace ComparisonCommandLine.Api.Tests;

public class SourceTests
{
    /// <summary>
    /// One instance of each known kind, including EmptySource with null schemas, so each round trip
    /// covers every branch of the converter.
    /// </summary>
    private static readonly ComparisonSource[] Sources =
    {
        new DatabaseSource("jdbc:postgresql://localhost/db", "user", "secret", new[] { "public" },
                           new Dictionary<string, string> { ["ssl"] = "false" }),
        new ScriptsFolderSource("scripts", new[] { "dbo" }),
        new SnapshotSource("snapshot.json", new[] { "sales" }),
        new EmptySource(null),
    };

    /// <summary>
    /// A subclass the converter doesn't handle; its Type is cast from a number outside the named
    /// enum members.
    /// </summary>
    private sealed record OtherSource() : ComparisonSource((IReadOnlyCollection<string>?)null)
    {
        public override ComparisonSourceType Type => (ComparisonSourceType)9;

        public override ComparisonSource Copy() => this with { };
    }

    [Fact]
    public void CompareRequestRoundTripsEachSourceKind()
    {
        foreach (var source in Sources)
        {
            var request = new CompareRequest("p1", source, source, new Dictionary<string, string>(),
                new[] { new FilterExpression("Table", null, "tmp_%") }, "out.json", new ComparisonSettings(), true, 42);
            var json = JsonSerializer.Serialize(request);
            // The discriminator is written as the enum member's name, not its number.
            Assert.Contains($"\"Type\":\"{source.Type}\"", json);

            var read = JsonSerializer.Deserialize<CompareRequest>(json)!;

            Assert.IsType(source.GetType(), read.Source);
            Assert.IsType(source.GetType(), read.Target);
            // Comparing the serialized forms checks every field of the source without relying on
            // how records compare their collections.
            Assert.Equal(JsonSerializer.Serialize(source), JsonSerializer.Serialize(read.Source));
            // Serializing the read request again gives identical JSON, so nothing is lost or
            // reordered.
            Assert.Equal(json, JsonSerializer.Serialize(read));
        }
    }

    [Fact]
    public void CopyIsAnEqualSourceOfTheSameKind()
    {
        foreach (var source in Sources)
        {
            var copy = source.Copy();

            Assert.Equal(source, copy);
            Assert.IsType(source.GetType(), copy);
            // Copy must return a new instance that is equal by value and of the same runtime type.
            Assert.NotSame(source, copy);
        }
    }

    [Theory]
    [InlineData("{\"Type\":7,\"Schemas\":null}")]
    [InlineData("{\"Type\":\"Cloud\",\"Schemas\":null}")]
    public void ReadingAnUnknownTypeThrows(string json)
    {
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<ComparisonSource>(json));
    }

    [Fact]
    public void WritingAnUnknownSourceKindThrows()
    {
        // Writing through the base type, with no discriminator to map, throws instead of producing
        // JSON.
        Assert.Throws<JsonException>(() => JsonSerializer.Serialize<ComparisonSource>(new OtherSource()));
    }
}
