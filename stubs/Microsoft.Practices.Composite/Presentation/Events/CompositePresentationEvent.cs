// Stand-in for the Composite Application Library (CAL, Prism 2), which no package registry serves.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Composite.Presentation.Events
{
    public class CompositePresentationEvent<TPayload>
    {
        private readonly List<Action<TPayload>> _subscribers = new List<Action<TPayload>>();

        /// <summary>
        /// Keeps subscribers alive; Prism's are weak.
        /// </summary>
        public void Subscribe(Action<TPayload> action)
        {
            _subscribers.Add(action);
        }

        public void Publish(TPayload payload)
        {
            foreach (var subscriber in _subscribers)
            {
                subscriber(payload);
            }
        }
    }
}
