/*
 * Static entry point that forwards publish, subscribe and unsubscribe calls to the shared
 * MonoMessageBus, whose Instance getter creates the bus object on first use.
 */
using System;
using JetBrains.Annotations;

namespace Selvovan.Standoff.Core;

[Il2CppDummyDll.TokenAttribute(Token = "0x2000006")]
public class EventPublisher
{
    [Il2CppDummyDll.TokenAttribute(Token = "0x600000E")]
    public static void Publish<T>([NotNull] T @event) where T : BaseEvent
    {
        // Delivery is keyed by the static type T inferred here, so handlers registered for a base
        // event type do not receive it.
        MonoMessageBus.Instance.Publish(@event);
    }

    [Il2CppDummyDll.TokenAttribute(Token = "0x600000F")]
    public static void Subscribe<T>([NotNull] Action<T> handler) where T : BaseEvent
    {
        MonoMessageBus.Instance.Subscribe(handler);
    }

    [Il2CppDummyDll.TokenAttribute(Token = "0x6000010")]
    public static void Unsubscribe<T>([NotNull] Action<T> handler) where T : BaseEvent
    {
        MonoMessageBus.Instance.Unsubscribe(handler);
    }
}
