/*
 * Base for messages that write themselves to, and read themselves from, a BinaryStream.
 * Deserialize must read values in the order Serialize writes them.
 */
using Selvovan.NetCode.Serialization.Serializers;

namespace Selvovan.Standoff.Core;

[Il2CppDummyDll.TokenAttribute(Token = "0x200000E")]
public abstract class SerializableMessage
{
    [Il2CppDummyDll.TokenAttribute(Token = "0x6000031")]
    public abstract void Deserialize(BinaryStream reader);

    [Il2CppDummyDll.TokenAttribute(Token = "0x6000032")]
    public abstract void Serialize(BinaryStream writer);
}
