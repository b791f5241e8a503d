/*
 * Typed publish/subscribe bus: a dictionary maps each message type to a HandlerInfo that holds
 * that type's handler list. Subscribe creates the entry on first use and refuses a handler that is
 * already present, either by throwing or by silently returning, as chosen at construction.
 * Unsubscribe drops the entry once its list is empty. Publish looks the entry up by the static
 * type argument T, not the message's runtime type, so handlers for a base type never see messages
 * published as a derived type. Each handler's exceptions are caught and passed to the
 * constructor's callback.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Selvovan.Standoff.Core;

[Il2CppDummyDll.TokenAttribute(Token = "0x2000009")]
public class MessageBus : IMessageBus
{
    [Il2CppDummyDll.TokenAttribute(Token = "0x200000B")]
    private sealed class HandlerInfo<T> : IHandlerInfo
    {
        [Il2CppDummyDll.TokenAttribute(Token = "0x4000037")]
        [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x0")]
        private readonly Action<Exception> _onCatchException;

        [Il2CppDummyDll.TokenAttribute(Token = "0x4000038")]
        [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x0")]
        private readonly List<Action<T>> actions;

        [Il2CppDummyDll.TokenAttribute(Token = "0x4000039")]
        [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x0")]
        private readonly List<Action<T>> removed;

        [Il2CppDummyDll.TokenAttribute(Token = "0x400003A")]
        [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x0")]
        private bool invokeProcess;

        public HandlerInfo(Action<Exception> onCatchException)
        {
            _onCatchException = onCatchException;
            actions = new List<Action<T>>();
            removed = new List<Action<T>>();
        }

        [Il2CppDummyDll.TokenAttribute(Token = "0x6000022")]
        public void Invoke(object value)
        {
            // The cast cannot fail for entries created by Subscribe, because the key typeof(T) is
            // always paired with a HandlerInfo<T>.
            Invoke((T)value);
        }

        [Il2CppDummyDll.TokenAttribute(Token = "0x6000023")]
        public void Add(Action<T> action)
        {
            actions.Add(action);
        }

        [Il2CppDummyDll.TokenAttribute(Token = "0x6000024")]
        public void Remove(Action<T> action)
        {
            if (invokeProcess)
            {
                removed.Add(action);
            }
            else
            {
                // List.Remove drops the first equal delegate. Delegates are equal only when they
                // share target and method, so a separately written lambda never matches the one
                // that was subscribed.
                actions.Remove(action);
            }
        }

        [Il2CppDummyDll.TokenAttribute(Token = "0x6000025")]
        public bool HasActions()
        {
            return actions.Count > 0;
        }

        [Il2CppDummyDll.TokenAttribute(Token = "0x6000026")]
        public bool HasAction(Action<T> action)
        {
            return actions.Contains(action);
        }

        [Il2CppDummyDll.TokenAttribute(Token = "0x6000027")]
        private void Invoke(T value)
        {
            invokeProcess = true;
            // Iterating a snapshot lets handlers subscribe or unsubscribe without breaking the
            // enumeration. A handler added during dispatch is first called on the next Publish.
            foreach (var action in actions.ToArray())
            {
                // Skips handlers unsubscribed earlier in this same dispatch, even if their turn
                // has not come yet.
                if (removed.Contains(action))
                {
                    continue;
                }
                try
                {
                    action(value);
                }
                catch (Exception exception)
                {
                    // Catching per handler keeps one failing handler from stopping the ones after
                    // it.
                    _onCatchException(exception);
                }
            }
            // Reset before applying the queue, so that later Remove calls act on actions directly
            // again.
            invokeProcess = false;
            foreach (var action in removed)
            {
                actions.Remove(action);
            }
            removed.Clear();
        }
    }

    [Il2CppDummyDll.TokenAttribute(Token = "0x200000A")]
    private interface IHandlerInfo
    {
        [Il2CppDummyDll.TokenAttribute(Token = "0x6000020")]
        void Invoke(object value);
    }

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000034")]
    [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x8")]
    private readonly Action<Exception> _onCatchUnhandledException;

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000035")]
    [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0xC")]
    private readonly bool _throwIfReSubscription;

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000036")]
    [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x10")]
    private readonly Dictionary<Type, IHandlerInfo> handlers;

    public MessageBus(Action<Exception> onCatchUnhandledException, bool throwIfReSubscription)
    {
        _onCatchUnhandledException = onCatchUnhandledException;
        _throwIfReSubscription = throwIfReSubscription;
        handlers = new Dictionary<Type, IHandlerInfo>();
    }

    [Il2CppDummyDll.TokenAttribute(Token = "0x600001D")]
    public void Subscribe<T>(Action<T> handler)
    {
        if (!handlers.TryGetValue(typeof(T), out var info))
        {
            info = new HandlerInfo<T>(_onCatchUnhandledException);
            handlers.Add(typeof(T), info);
        }
        var handlerInfo = (HandlerInfo<T>)info;
        // The duplicate check uses delegate equality, so the same method on the same target counts
        // as already subscribed.
        if (handlerInfo.HasAction(handler))
        {
            if (_throwIfReSubscription)
            {
                throw new InvalidOperationException($"The handler is already subscribed to {typeof(T)}.");
            }
            // With throwing disabled, a duplicate is ignored. This keeps each handler in the list
            // at most once, so one Publish calls it once.
            return;
        }
        handlerInfo.Add(handler);
    }

    [Il2CppDummyDll.TokenAttribute(Token = "0x600001E")]
    public void Unsubscribe<T>(Action<T> handler)
    {
        if (handlers.TryGetValue(typeof(T), out var info))
        {
            var handlerInfo = (HandlerInfo<T>)info;
            handlerInfo.Remove(handler);
            // During a dispatch the removal is only queued, so the list is still non-empty and the
            // entry stays. It is removed by a later Unsubscribe that finds the list empty.
            if (!handlerInfo.HasActions())
            {
                // Without the entry, Publish for this type does nothing until someone subscribes
                // again.
                handlers.Remove(typeof(T));
            }
        }
    }

    [Il2CppDummyDll.TokenAttribute(Token = "0x600001F")]
    public void Publish<T>(T message)
    {
        if (handlers.TryGetValue(typeof(T), out var info))
        {
            // If there is no entry there are no subscribers, and the message is dropped silently.
            info.Invoke(message);
        }
    }
}
