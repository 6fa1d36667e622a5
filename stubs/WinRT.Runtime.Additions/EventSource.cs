// Replacement for WinRT.EventSource<TDelegate>, which the served WinRT.Runtime 2.2 lacks: the managed
// handlers of one native event, kept as one combined delegate behind a single native registration.
using System;

namespace WinRT
{
    public sealed class EventSource<TDelegate> where TDelegate : Delegate
    {
        private readonly IObjectReference _obj;
        private readonly Func<IObjectReference, TDelegate, EventRegistrationToken> _addHandler;
        private readonly Action<IObjectReference, EventRegistrationToken> _removeHandler;
        private readonly object _lock = new object();
        private TDelegate _handlers;
        private EventRegistrationToken _token;

        public EventSource(IObjectReference obj, Func<IObjectReference, TDelegate, EventRegistrationToken> addHandler, Action<IObjectReference, EventRegistrationToken> removeHandler)
        {
            _obj = obj;
            _addHandler = addHandler;
            _removeHandler = removeHandler;
        }

        public (Action<TDelegate> Subscribe, Action<TDelegate> Unsubscribe) EventActions => (Subscribe, Unsubscribe);

        private void Subscribe(TDelegate handler)
        {
            lock (_lock)
            {
                Register((TDelegate)Delegate.Combine(_handlers, handler));
            }
        }

        private void Unsubscribe(TDelegate handler)
        {
            lock (_lock)
            {
                Register((TDelegate)Delegate.Remove(_handlers, handler));
            }
        }

        /// <summary>Swaps the native registration for one that carries the new set of handlers.</summary>
        private void Register(TDelegate handlers)
        {
            if (_handlers is not null) _removeHandler(_obj, _token);
            _handlers = handlers;
            if (handlers is not null) _token = _addHandler(_obj, handlers);
        }
    }
}
