// Stand-in for Il2CppDummyDll, the dump tool's marker attributes: they carry the recovered tokens and addresses and do nothing.
using System;

namespace Il2CppDummyDll;

public class TokenAttribute : Attribute
{
    public string Token;
}

public class AddressAttribute : Attribute
{
    public string RVA;
    public string Offset;
    public string VA;
}

public class FieldOffsetAttribute : Attribute
{
    public string Offset;
}
