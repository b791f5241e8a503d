/*
 * Checks that EventPublisher delivers published events to a subscribed handler in order, and stops
 * after Unsubscribe.
 */
using System;
using System.Collections.Generic;
using Selvovan.Standoff.Core;
using Xunit;

namespace Core.Tests;

public class EventPublisherTests
{
    private class ValueEvent : BaseEvent
    {
        public int Value;
    }

    [Fact]
    public void PublishedEventsReachTheHandlerUntilUnsubscribed()
    {
        var seen = new List<int>();
        Action<ValueEvent> handler = e => seen.Add(e.Value);

        EventPublisher.Subscribe(handler);
        EventPublisher.Publish(new ValueEvent { Value = 1 });
        EventPublisher.Publish(new ValueEvent { Value = 2 });
        // Value 3 is published after removal, so seeing it would mean Unsubscribe failed.
        EventPublisher.Unsubscribe(handler);
        EventPublisher.Publish(new ValueEvent { Value = 3 });

        Assert.Equal(new[] { 1, 2 }, seen);
    }
}
