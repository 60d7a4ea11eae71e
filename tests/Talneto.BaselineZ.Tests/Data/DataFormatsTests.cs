/*
 * Checks that data objects survive a write and read through the serializer registered for their
 * type, that a hash's text form parses back, and that the buffer verifier refuses damaged bytes.
 * RoundTrip looks a mapping up by CLR type, checks that the same mapping is found by its content
 * type, and then feeds the serializer's output straight to the deserializer. Each test then
 * compares the fields it set with the fields read back.
 */
using Google.FlatBuffers;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Data.Repository;
using Xunit;

namespace Talneto.BaselineZ.Tests.Data;

public class DataFormatsTests
{
    /// <summary>
    /// The second lookup asserts that the registry is keyed both ways and that both keys give one
    /// object, so a type whose content type maps elsewhere fails here before any bytes are
    /// compared.
    /// </summary>
    private static T RoundTrip<T>(T value)
    {
        var mapping = DataMapping.Default[typeof(T)];
        Assert.Same(mapping, DataMapping.Default[mapping.ContentType]);
        return (T)mapping.Deserializer(mapping.Serializer(value));
    }

    /// <summary>
    /// Fills the 32 digest bytes with consecutive values from seed, so seed 1 gives 1 to 32 and
    /// different seeds give different hashes; from seed 225 up, the byte cast wraps the top values
    /// past 255.
    /// </summary>
    private static HashUnion Sha256(byte seed) =>
        HashUnion.FromSha256Hash(new Sha256HashT { Data = Enumerable.Range(seed, 32).Select(x => (byte)x).ToArray() });

    [Fact]
    public void Entity_written_under_its_content_type_reads_back_equal()
    {
        var entity = new EntityT
        {
            Id = "id-1", Name = "Well A", DomainType = "wellbore", Processor = 3, Version = 2,
            Color = new ColorT { R = 0.25f, G = 0.5f, B = 0.75f, A = 1f },
            Metadata = [new MetadataT { Key = "template", Value = "gamma" }],
        };

        var read = RoundTrip(entity);

        // Comparing tuples checks all five scalar fields in one assert and shows every field when
        // it fails.
        Assert.Equal((entity.Id, entity.Name, entity.DomainType, entity.Processor, entity.Version),
            (read.Id, read.Name, read.DomainType, read.Processor, read.Version));
        // 0.25, 0.5 and 0.75 are exact in binary floating point, so exact equality is a fair test
        // of the colour round trip.
        Assert.Equal((0.25f, 0.5f, 0.75f, 1f), (read.Color.R, read.Color.G, read.Color.B, read.Color.A));
        Assert.True(read.TryGetMetadata("template", out var template));
        Assert.Equal("gamma", template);
    }

    [Fact]
    public void Trimesh_written_under_its_content_type_reads_back_equal()
    {
        var mesh = new TrimeshT
        {
            Vertices = [new() { X = 1, Y = 2, Z = 3 }, new() { X = -4.5, Y = 5, Z = 6 }, new() { X = 7, Y = 8, Z = 9.25 }],
            Tris = [0, 1, 2, 2, 1, 0],
        };

        var read = RoundTrip(mesh);

        // Vertices are compared as coordinate tuples so the check does not depend on how the
        // vertex type defines equality.
        Assert.Equal(mesh.Vertices.Select(v => (v.X, v.Y, v.Z)), read.Vertices.Select(v => (v.X, v.Y, v.Z)));
        Assert.Equal(mesh.Tris, read.Tris);
    }

    [Fact]
    public void Commit_written_under_its_content_type_reads_back_equal()
    {
        var commit = new CommitT
        {
            Parent = new ReferenceT { Hash = Sha256(1) },
            Tree = new ReferenceT { Hash = Sha256(100) },
            DateTime = new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc).Ticks,
            Author = "someone",
            Message = "first",
        };

        var read = RoundTrip(commit);

        Assert.Equal(commit.Parent.Hash.ToHashString(), read.Parent.Hash.ToHashString());
        Assert.Equal(commit.Tree.Hash.ToHashString(), read.Tree.Hash.ToHashString());
        Assert.Equal((commit.DateTime, commit.Author, commit.Message), (read.DateTime, read.Author, read.Message));
    }

    [Fact]
    public void Blob_hash_round_trips_through_its_string_form()
    {
        var blob = new BlobT { Hash = Sha256(7), Name = "entity", ContentLength = 12, ContentType = "bz/entity" };
        var stored = RoundTrip(blob);

        var text = stored.Hash.ToHashString();
        var parsed = HashUnionExtensions.FromHashString(text);

        // 32 hash bytes give 64 characters, two per byte; cutting two characters below must make
        // the parse fail.
        Assert.Equal(64, text.Length);
        Assert.Equal(Hash.Sha256Hash, parsed.Type);
        Assert.Equal(blob.Hash.AsSha256Hash().Data, parsed.AsSha256Hash().Data);
        Assert.Throws<FormatException>(() => HashUnionExtensions.FromHashString(text[..62]));
    }

    [Fact]
    public void Corrupt_buffer_fails_verify()
    {
        var bytes = new TrimeshT { Vertices = [new() { X = 1 }], Tris = [0, 0, 0] }.SerializeToBinary();
        // The intact buffer must verify first, so the false results below come from the damage
        // alone.
        Assert.True(Trimesh.VerifyTrimesh(new ByteBuffer(bytes)));

        // The root offset now points past the end of the buffer.
        var corrupt = (byte[])bytes.Clone();
        // The clone keeps bytes intact for the truncation check below, and the four bytes GetBytes
        // gives for an int replace exactly the 32-bit root offset at the start of the buffer.
        BitConverter.GetBytes(bytes.Length + 64).CopyTo(corrupt, 0);
        Assert.False(Trimesh.VerifyTrimesh(new ByteBuffer(corrupt)));

        // A truncated buffer loses the end of its vectors.
        Assert.False(Trimesh.VerifyTrimesh(new ByteBuffer(bytes[..(bytes.Length - 8)])));
    }
}
