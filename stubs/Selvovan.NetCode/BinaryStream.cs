// Stand-in for BinaryStream of the game's netcode assembly: a byte buffer that grows as it is written.
using System;

namespace Selvovan.NetCode.Serialization.Serializers;

public class BinaryStream
{
    public byte[] Buffer = new byte[16];

    public int Length { get; private set; }

    public void WriteByte(byte value)
    {
        if (Length == Buffer.Length)
        {
            Array.Resize(ref Buffer, Buffer.Length * 2);
        }
        Buffer[Length++] = value;
    }
}
