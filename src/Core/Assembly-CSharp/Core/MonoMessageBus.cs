/*
 * Unity component that owns one MessageBus and forwards each IMessageBus call to it. The bus logs
 * handler exceptions with Debug.LogException and ignores repeat subscriptions. The static Instance
 * getter creates a GameObject carrying the component on first use. Awake, which Unity runs during
 * AddComponent on an active object, stores the component in _instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using UnityEngine;

namespace Selvovan.Standoff.Core;

[Il2CppDummyDll.TokenAttribute(Token = "0x200000D")]
public class MonoMessageBus : MonoBehaviour, IMessageBus
{
    [Il2CppDummyDll.TokenAttribute(Token = "0x400003D")]
    [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
    private readonly IMessageBus _messageBus;

    [Il2CppDummyDll.TokenAttribute(Token = "0x400003E")]
    [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x0")]
    private static MonoMessageBus _instance;

    public MonoMessageBus()
    {
        _messageBus = new MessageBus(Debug.LogException, false);
    }

    [Il2CppDummyDll.TokenAttribute(Token = "0x17000001")]
    public static MonoMessageBus Instance
    {
        [Il2CppDummyDll.TokenAttribute(Token = "0x600002B")]
        [Il2CppDummyDll.AddressAttribute(RVA = "0xF9A62C", Offset = "0xF9A62C", VA = "0xF9A62C")]
        get
        {
            // Unity's overloaded == also treats a destroyed component as null. In that case a new
            // bus is created, and handlers subscribed to the old one are not carried over.
            if (_instance == null)
            {
                new GameObject("MonoMessageBus").AddComponent<MonoMessageBus>();
            }
            return _instance;
        }
    }

    [Il2CppDummyDll.TokenAttribute(Token = "0x600002C")]
    [Il2CppDummyDll.AddressAttribute(RVA = "0xF9A798", Offset = "0xF9A798", VA = "0xF9A798")]
    private void Awake()
    {
        // The last Awake wins: a MonoMessageBus added later replaces the shared instance, and its
        // bus starts with no handlers.
        _instance = this;
    }

    [Il2CppDummyDll.TokenAttribute(Token = "0x600002D")]
    public void Publish<T>(T message)
    {
        _messageBus.Publish(message);
    }

    [Il2CppDummyDll.TokenAttribute(Token = "0x600002E")]
    public void Subscribe<T>(Action<T> handler)
    {
        _messageBus.Subscribe(handler);
    }

    [Il2CppDummyDll.TokenAttribute(Token = "0x600002F")]
    public void Unsubscribe<T>(Action<T> handler)
    {
        _messageBus.Unsubscribe(handler);
    }
}
