/*
 * Tests MessageBus through its constructor's exception callback and flag. Delivery is per payload
 * type, and handler exceptions go to the callback while later handlers still run. Subscription
 * edits during Publish are checked, and the flag decides whether a duplicate Subscribe throws or
 * is ignored.
 */
using System;
using System.Collections.Generic;
using Selvovan.Standoff.Core;
using Xunit;

namespace Core.Tests;

public class MessageBusTests
{
    /// <summary>
    /// Shared log of handler calls; xUnit makes a new instance per test, so it starts empty each
    /// time.
    /// </summary>
    private readonly List<string> calls = new();

    [Fact]
    public void PublishReachesOnlyTheSubscribedTypeUntilUnsubscribed()
    {
        var bus = new MessageBus(e => throw e, true);
        Action<int> onInt = value => calls.Add($"int {value}");
        bus.Subscribe(onInt);
        bus.Subscribe<string>(value => calls.Add($"string {value}"));

        bus.Publish(1);
        bus.Publish("a");
        bus.Unsubscribe(onInt);
        bus.Publish(3);

        Assert.Equal(new[] { "int 1", "string a" }, calls);
    }

    [Fact]
    public void ThrowingHandlerGoesToTheCallbackAndTheNextStillRuns()
    {
        var caught = new List<Exception>();
        var bus = new MessageBus(caught.Add, true);
        var thrown = new InvalidOperationException();
        bus.Subscribe<int>(_ => throw thrown);
        bus.Subscribe<int>(value => calls.Add($"second {value}"));

        bus.Publish(7);

        Assert.Equal(new[] { thrown }, caught);
        Assert.Equal(new[] { "second 7" }, calls);
    }

    [Fact]
    public void SubscriptionsChangedDuringAPublishDoNotBreakIt()
    {
        // Lenient mode is needed because the second Publish subscribes late again, which strict
        // mode rejects.
        var bus = new MessageBus(e => throw e, false);
        Action<int> other = value => calls.Add($"other {value}");
        Action<int> late = value => calls.Add($"late {value}");
        bus.Subscribe<int>(value =>
        {
            bus.Unsubscribe(other);
            bus.Subscribe(late);
        });
        bus.Subscribe(other);

        bus.Publish(1);
        bus.Publish(2);

        // Publish 1 records nothing: other is removed before its turn, and late, added
        // mid-publish, does not run. Publish 2 reaches only late.
        Assert.Equal(new[] { "late 2" }, calls);
    }

    [Fact]
    public void ReSubscriptionThrowsOrStaysSubscribedOnce()
    {
        Action<int> handler = value => calls.Add($"handler {value}");
        var strict = new MessageBus(e => throw e, true);
        strict.Subscribe(handler);
        Assert.Throws<InvalidOperationException>(() => strict.Subscribe(handler));

        var lenient = new MessageBus(e => throw e, false);
        lenient.Subscribe(handler);
        lenient.Subscribe(handler);
        lenient.Publish(4);

        Assert.Equal(new[] { "handler 4" }, calls);
    }
}
