using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Xunit;

// The tests share the static InstrumentServiceProvider and StaticResetHandler: none run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Agilent.SA.InstInterfaces.Tests
{
    /// <summary>
    /// A host service of the test's own, as a caller hands one in: it keeps every call it gets,
    /// answers from Answers by member name (else the type's default) and raises the events added to it.
    /// </summary>
    public class Fake<T> : RealProxy where T : class
    {
        public readonly List<KeyValuePair<string, object[]>> Calls = new List<KeyValuePair<string, object[]>>();
        public readonly Dictionary<string, Func<object[], object>> Answers = new Dictionary<string, Func<object[], object>>();
        private readonly Dictionary<string, Delegate> _events = new Dictionary<string, Delegate>();

        public Fake() : base(typeof(T))
        {
            Service = (T)GetTransparentProxy();
        }

        public T Service { get; private set; }

        public List<object[]> CallsTo(string name)
        {
            return Calls.FindAll(c => c.Key == name).ConvertAll(c => c.Value);
        }

        public void Raise(string eventName, params object[] args)
        {
            Delegate handler;
            if (_events.TryGetValue(eventName, out handler))
            {
                handler.DynamicInvoke(args);
            }
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var method = (MethodInfo)call.MethodBase;
            object[] args = call.Args;
            Calls.Add(new KeyValuePair<string, object[]>(method.Name, args));
            object result = null;
            Func<object[], object> answer;
            if (method.Name.StartsWith("add_"))
            {
                Delegate d;
                _events.TryGetValue(method.Name.Substring(4), out d);
                _events[method.Name.Substring(4)] = Delegate.Combine(d, (Delegate)args[0]);
            }
            else if (Answers.TryGetValue(method.Name, out answer))
            {
                result = answer(args);
            }
            else if (method.ReturnType.IsValueType && method.ReturnType != typeof(void))
            {
                result = Activator.CreateInstance(method.ReturnType);
            }
            return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
        }
    }
}
