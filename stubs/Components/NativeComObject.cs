// Stand-in plumbing for the stand-in components: a COM object laid out in native memory (a pointer
// to a vtable of IUnknown's three methods followed by the interface's own), so that Mono wraps it
// as a real RCW. A managed object handed out through Mono's COM marshalling comes back unwrapped,
// and some calls then fail on it (ReleaseComObject, the IEnumVARIANT marshaller); this does not.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace StandIns
{
    public abstract class NativeComObject
    {
        const int E_NOINTERFACE = unchecked((int)0x80004002);
        const int E_NOTIMPL = unchecked((int)0x80004001);
        static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr ppv);
        delegate uint RefCountMethod(IntPtr self);
        delegate int NotCalledMethod(IntPtr self, IntPtr argument);

        // Every object's methods stay referenced for the life of the process and are never
        // finalized: Mono frees a delegate's native thunk when it finalizes the delegate, and the
        // RCWs over these objects call Release from their own finalizers, in any order (at exit too).
        static readonly List<Delegate[]> Kept = new List<Delegate[]>();

        Guid interfaceId;
        int refCount;

        public IntPtr Pointer { get; private set; }

        // Fills a vtable slot of a method that nothing here calls.
        protected static Delegate NotCalled()
        {
            return new NotCalledMethod((self, argument) => E_NOTIMPL);
        }

        // Lays out the object: the interface answers to interfaceId, its methods in vtable order.
        protected void Layout(Guid interfaceId, params Delegate[] interfaceMethods)
        {
            this.interfaceId = interfaceId;
            var methods = new Delegate[3 + interfaceMethods.Length];
            methods[0] = new QueryInterfaceMethod(this.QueryInterface);
            methods[1] = new RefCountMethod(self => (uint)++this.refCount);
            methods[2] = new RefCountMethod(self => (uint)--this.refCount);
            interfaceMethods.CopyTo(methods, 3);
            IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * methods.Length);
            for (int i = 0; i < methods.Length; i++)
            {
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(methods[i]));
                GC.SuppressFinalize(methods[i]);
            }
            lock (Kept)
            {
                Kept.Add(methods);
            }
            this.Pointer = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(this.Pointer, vtable);
        }

        // The RCW that Mono makes for the native object.
        public object ComObject
        {
            get { return Marshal.GetObjectForIUnknown(this.Pointer); }
        }

        int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            if (iid == IID_IUnknown || iid == this.interfaceId)
            {
                ++this.refCount;
                ppv = this.Pointer;
                return 0;
            }
            ppv = IntPtr.Zero;
            return E_NOINTERFACE;
        }
    }
}
