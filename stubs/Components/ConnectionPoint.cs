// Stand-in of a COM connection point (IConnectionPoint) for the stand-in components' events: it
// keeps the advised sinks by cookie and lets its owner raise events on them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace StandIns
{
    public sealed class ConnectionPoint : NativeComObject
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
        delegate int UnadviseMethod(IntPtr self, int cookie);

        readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        int lastCookie;

        public ConnectionPoint()
        {
            // GetConnectionInterface, GetConnectionPointContainer, Advise, Unadvise, EnumConnections
            this.Layout(typeof(IConnectionPoint).GUID, NotCalled(), NotCalled(), new AdviseMethod(this.Advise), new UnadviseMethod(this.Unadvise), NotCalled());
        }

        // The sinks advised now, in the order they were advised.
        public List<T> Sinks<T>()
        {
            return this.sinks.OrderBy(s => s.Key).Select(s => (T)s.Value).ToList();
        }

        int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            cookie = ++this.lastCookie;
            this.sinks.Add(cookie, Marshal.GetObjectForIUnknown(sink));
            return 0;
        }

        int Unadvise(IntPtr self, int cookie)
        {
            return this.sinks.Remove(cookie) ? 0 : CONNECT_E_NOCONNECTION;
        }
    }
}
