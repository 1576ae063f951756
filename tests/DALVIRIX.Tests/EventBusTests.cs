/*
 * Exercises the static EventBus, which is keyed by event name. One throwing subscriber must not
 * stop the rest, and unsubscribing removes only the given delegate. An event name stays bound to
 * the payload type of its first handler until all its handlers are removed. Each test uses its own
 * event name because the bus is state shared across tests.
 */
using DALVIRIX.Common.EventBus;
using System;
using System.Collections.Generic;
using Xunit;

namespace DALVIRIX.Tests
{
    public class EventBusTests
    {
        [Fact]
        public void EverySubscriberIsCalledEvenAfterOneThrows()
        {
            var calls = new List<string>();
            Action<string> failing = m => throw new InvalidOperationException(m);
            Action<string> second = m => calls.Add("second:" + m);
            EventBus.Subscribe("bus-test-1", failing);
            EventBus.Subscribe("bus-test-1", second);

            EventBus.Publish("bus-test-1", "hello");
            Assert.Equal(new[] { "second:hello" }, calls);

            EventBus.Unsubscribe("bus-test-1", second);
            EventBus.Publish("bus-test-1", "again");
            // Still one entry: "again" reached only the failing handler, which had not been
            // unsubscribed.
            Assert.Single(calls);
        }

        [Fact]
        public void AnEventNameKeepsItsTypeUntilEveryHandlerIsGone()
        {
            var calls = new List<int>();
            Action<int> handler = calls.Add;
            EventBus.Subscribe("bus-test-2", handler);

            Assert.Throws<Exception>(() => EventBus.Subscribe<string>("bus-test-2", m => { }));
            // Publishing a string to an int-typed event reaches no handler and does not throw.
            EventBus.Publish("bus-test-2", "wrong type");
            Assert.Empty(calls);

            EventBus.Unsubscribe("bus-test-2", handler);
            EventBus.Subscribe<string>("bus-test-2", m => calls.Add(m.Length));
            EventBus.Publish("bus-test-2", "four");
            Assert.Equal(new[] { 4 }, calls);
        }
    }
}
