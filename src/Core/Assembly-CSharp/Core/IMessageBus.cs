/*
 * Contract shared by MessageBus and MonoMessageBus: handlers are added and removed per message
 * type T, and Publish delivers a T message to them.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Selvovan.Standoff.Core;

[Il2CppDummyDll.TokenAttribute(Token = "0x2000007")]
public interface IMessageBus
{
    [Il2CppDummyDll.TokenAttribute(Token = "0x6000012")]
    void Publish<T>(T message);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6000013")]
    void Subscribe<T>(Action<T> handler);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6000014")]
    void Unsubscribe<T>(Action<T> handler);
}
