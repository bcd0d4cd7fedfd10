// Stand-in for the Composite Application Library (CAL, Prism 2), which no package registry serves.
using System;
using System.Collections.Generic;
using Microsoft.Practices.Composite.Events;

namespace Microsoft.Practices.Composite.Presentation.Events
{
    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, object> _events = new Dictionary<Type, object>();

        public TEventType GetEvent<TEventType>() where TEventType : new()
        {
            // No locking here, unlike CAL's version, which locks this lookup.
            if (!_events.TryGetValue(typeof(TEventType), out var existingEvent))
            {
                existingEvent = new TEventType();
                _events.Add(typeof(TEventType), existingEvent);
            }
            return (TEventType)existingEvent;
        }
    }
}
