/*
 * Extension that copies the first Length bytes of a BinaryStream's Buffer into a new array sized
 * exactly to Length.
 */
namespace Selvovan.Standoff.Core;

[Il2CppDummyDll.TokenAttribute(Token = "0x2000003")]
public static class BinaryStreamExtensions
{
    [Il2CppDummyDll.TokenAttribute(Token = "0x6000002")]
    [Il2CppDummyDll.AddressAttribute(RVA = "0xF98FE8", Offset = "0xF98FE8", VA = "0xF98FE8")]
    public static byte[] ToArray(this Selvovan.NetCode.Serialization.Serializers.BinaryStream binaryStream)
    {
        // ArraySegment throws if Length is negative or larger than Buffer; a Length of 0 gives an
        // empty array.
        return new System.ArraySegment<byte>(binaryStream.Buffer, 0, binaryStream.Length).ToArray();
    }
}
