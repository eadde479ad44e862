// Stand-in for one of the host's COM components, which are native Windows COM objects that this
// platform cannot create. It is made with the source interfaces that it fires, offers one
// connection point per source as a native IConnectionPointContainer does, delivers a fired call
// to every advised sink, and does the runtime's part of handing out the event provider that an
// _Event interface names. It is not the host's code.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace GrooveHostStandIn
{
    public sealed class StandInComponent : IConnectionPointContainer
    {
        public const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        public const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        private readonly Dictionary<Guid, StandInConnectionPoint> m_ConnectionPoints = new Dictionary<Guid, StandInConnectionPoint>();
        private readonly Dictionary<Type, object> m_EventProviders = new Dictionary<Type, object>();

        public StandInComponent(params Type[] sourceInterfaces)
        {
            foreach (Type source in sourceInterfaces)
            {
                m_ConnectionPoints.Add(source.GUID, new StandInConnectionPoint(source));
            }
        }

        /// <summary>The connection point of one source interface.</summary>
        public StandInConnectionPoint ConnectionPoint(Type source)
        {
            return m_ConnectionPoints[source.GUID];
        }

        /// <summary>Raises one call of TSource on every sink advised on its connection point, in order.</summary>
        public void Fire<TSource>(Action<TSource> call)
        {
            foreach (object sink in ConnectionPoint(typeof(TSource)).Sinks)
            {
                call((TSource)sink);
            }
        }

        /// <summary>
        /// The runtime's part: the event provider named by TEvent's ComEventInterface, created with
        /// this component once per component and interface.
        /// </summary>
        public TEvent Events<TEvent>()
        {
            lock (m_EventProviders)
            {
                if (!m_EventProviders.TryGetValue(typeof(TEvent), out object provider))
                {
                    ComEventInterfaceAttribute attribute = typeof(TEvent).GetCustomAttribute<ComEventInterfaceAttribute>();
                    provider = Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
                    m_EventProviders.Add(typeof(TEvent), provider);
                }
                return (TEvent)provider;
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!m_ConnectionPoints.TryGetValue(riid, out StandInConnectionPoint point))
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }
    }

    public sealed class StandInConnectionPoint : IConnectionPoint
    {
        private readonly Type m_Source;
        private readonly SortedDictionary<int, object> m_Sinks = new SortedDictionary<int, object>();
        private readonly List<int> m_Unadvised = new List<int>();
        private int m_LastCookie;

        internal StandInConnectionPoint(Type source)
        {
            m_Source = source;
        }

        /// <summary>The advised sinks, in the order of their cookies.</summary>
        public IReadOnlyCollection<object> Sinks => new List<object>(m_Sinks.Values);

        /// <summary>The cookies of the sinks still advised.</summary>
        public IReadOnlyCollection<int> Cookies => new List<int>(m_Sinks.Keys);

        /// <summary>Every cookie that Unadvise took, in order.</summary>
        public IReadOnlyList<int> Unadvised => m_Unadvised;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            if (!m_Source.IsInstanceOfType(pUnkSink))
            {
                throw new COMException("The sink does not implement " + m_Source.Name, StandInComponent.CONNECT_E_CANNOTCONNECT);
            }
            pdwCookie = ++m_LastCookie;
            m_Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!m_Sinks.Remove(dwCookie))
            {
                throw new COMException("No sink with cookie " + dwCookie, StandInComponent.CONNECT_E_NOCONNECTION);
            }
            m_Unadvised.Add(dwCookie);
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotSupportedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
