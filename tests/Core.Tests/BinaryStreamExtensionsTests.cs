/*
 * Checks that ToArray returns only the written bytes, not the spare backing buffer, both before
 * and after growth.
 */
using System.Linq;
using Selvovan.NetCode.Serialization.Serializers;
using Selvovan.Standoff.Core;
using Xunit;

namespace Core.Tests;

public class BinaryStreamExtensionsTests
{
    [Fact]
    public void ToArrayReturnsExactlyTheWrittenBytes()
    {
        var stream = new BinaryStream();
        Assert.Empty(stream.ToArray());

        // The buffer starts at 16 bytes, so writing 16 + 3 = 19 bytes forces a doubling.
        var written = Enumerable.Range(1, stream.Buffer.Length + 3).Select(i => (byte)i).ToArray();
        foreach (var value in written)
        {
            stream.WriteByte(value);
        }

        Assert.Equal(written, stream.ToArray());
    }
}
