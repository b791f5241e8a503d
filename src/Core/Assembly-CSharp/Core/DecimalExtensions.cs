/*
 * Declares three private static read-only Regex fields for the class. Because they are readonly,
 * only field initializers or the static constructor can assign them, and the runtime runs that
 * constructor once, before the class is first used.
 */
using System.Text.RegularExpressions;

namespace Selvovan.Standoff.Core;

[Il2CppDummyDll.TokenAttribute(Token = "0x2000004")]
public static class DecimalExtensions
{
    [Il2CppDummyDll.TokenAttribute(Token = "0x4000001")]
    [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x0")]
    private static readonly Regex regexLocalizedDecimalN2;

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000002")]
    [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x4")]
    private static readonly Regex regexAllDigits;

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000003")]
    [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x8")]
    private static readonly Regex regexAllNotDigits;

    [Il2CppDummyDll.TokenAttribute(Token = "0x6000008")]
    [Il2CppDummyDll.AddressAttribute(RVA = "0xF99F0C", Offset = "0xF99F0C", VA = "0xF99F0C")]
    static DecimalExtensions()
    {
    }
}
