// Replacement for WinRT.EventSource<TDelegate>, which the served WinRT.Runtime 2.2 lacks: the managed
// handlers of one native event behind a single native registration, added when the first handler
// subscribes and removed when the last one leaves. The one delegate registered natively invokes
// whichever managed handlers are subscribed when the event fires.
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace WinRT
{
    public sealed class EventSource<TDelegate> where TDelegate : Delegate
    {
        private readonly IObjectReference _obj;
        private readonly Func<IObjectReference, TDelegate, EventRegistrationToken> _addHandler;
        private readonly Action<IObjectReference, EventRegistrationToken> _removeHandler;
        private readonly object _lock = new object();
        private volatile TDelegate _handlers;
        private TDelegate _invoker;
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
                TDelegate handlers = (TDelegate)Delegate.Combine(_handlers, handler);
                if (_handlers is null && handlers is not null) _token = _addHandler(_obj, _invoker ??= CreateInvoker());
                _handlers = handlers;
            }
        }

        private void Unsubscribe(TDelegate handler)
        {
            lock (_lock)
            {
                TDelegate handlers = (TDelegate)Delegate.Remove(_handlers, handler);
                if (_handlers is not null && handlers is null) _removeHandler(_obj, _token);
                _handlers = handlers;
            }
        }

        /// <summary>A TDelegate that, when invoked, passes its arguments on to the handlers subscribed at that moment.</summary>
        private TDelegate CreateInvoker()
        {
            ParameterExpression[] parameters = typeof(TDelegate).GetMethod("Invoke").GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            ParameterExpression handlers = Expression.Variable(typeof(TDelegate), "handlers");
            FieldInfo field = typeof(EventSource<TDelegate>).GetField(nameof(_handlers), BindingFlags.Instance | BindingFlags.NonPublic);
            Expression body = Expression.Block(new[] { handlers },
                Expression.Assign(handlers, Expression.Field(Expression.Constant(this), field)),
                Expression.IfThen(Expression.NotEqual(handlers, Expression.Constant(null, typeof(TDelegate))),
                    Expression.Invoke(handlers, parameters)));
            return Expression.Lambda<TDelegate>(body, parameters).Compile();
        }
    }
}
