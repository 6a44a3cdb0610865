/*
 * Converts the abstract ComparisonSource to and from JSON by dispatching to one of four concrete
 * source records. Reading takes two passes. A copy of the reader parses only the type tag, and the
 * original reader then deserializes the whole object as the concrete record that matches that tag.
 * Writing picks the record type from the runtime type of the value.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

/// <summary>
/// Source from which to get a database schema
/// </summary>
[JsonConverter(typeof(ComparisonSourceJsonConverter))]
public abstract partial record ComparisonSource
{
    public abstract ComparisonSourceType Type { get; }

    public abstract ComparisonSource Copy();
}

public sealed class ComparisonSourceJsonConverter : JsonConverter<ComparisonSource>
{
    /// <summary>
    /// Holds only the discriminator, so that the first pass reads the type and nothing else from
    /// the object.
    /// </summary>
    private sealed record ComparisonSourceTag(ComparisonSourceType Type);

    public override ComparisonSource Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // Utf8JsonReader is a struct, so this assignment copies it. Reading the tag from the copy
        // leaves reader at the start of the object for the second pass.
        var tagReader = reader;
        var tag = JsonSerializer.Deserialize<ComparisonSourceTag>(ref tagReader, options);

        // A null tag throws the "undefined" error, and an enum value with no case here throws the
        // "unrecognised" error naming that value.
        return tag?.Type switch
        {
            ComparisonSourceType.Database =>
                JsonSerializer.Deserialize<DatabaseSource>(ref reader, options)!,
            ComparisonSourceType.ScriptsFolder =>
                JsonSerializer.Deserialize<ScriptsFolderSource>(ref reader, options)!,
            ComparisonSourceType.Snapshot =>
                JsonSerializer.Deserialize<SnapshotSource>(ref reader, options)!,
            ComparisonSourceType.Empty =>
                JsonSerializer.Deserialize<EmptySource>(ref reader, options)!,
            null =>
                throw new JsonException("Connection provider type was undefined"),
            _ =>
                throw new JsonException($"Connection provider type '{tag.Type}' was unrecognised"),
        };
    }

    public override void Write(Utf8JsonWriter writer, ComparisonSource value, JsonSerializerOptions options)
    {
        // Each case passes the value with its concrete static type, so that type's own properties
        // are written.
        switch (value)
        {
            case DatabaseSource databaseSource:
                JsonSerializer.Serialize(writer, databaseSource, options);
                break;
            case ScriptsFolderSource scriptsFolderSource:
                JsonSerializer.Serialize(writer, scriptsFolderSource, options);
                break;
            case SnapshotSource snapshotSource:
                JsonSerializer.Serialize(writer, snapshotSource, options);
                break;
            case EmptySource emptySource:
                JsonSerializer.Serialize(writer, emptySource, options);
                break;

            // Any other subclass throws here, so a new source type needs a case in this switch and
            // in Read.
            default:
                throw new JsonException($"Connection provider type '{value.Type}' was unrecognised");
        }
    }
}
