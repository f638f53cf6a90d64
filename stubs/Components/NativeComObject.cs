// Stand-in plumbing for the stand-in components: a COM object laid out in native memory (a pointer
// to a vtable of IUnknown's three methods followed by the interface's own), so that Mono wraps it
// as a real RCW. A managed object handed out through Mono's COM marshalling comes back unwrapped,
// and some calls then fail on it (ReleaseComObject, the IEnumVARIANT marshaller); this does not.
using System;
using System.Runtime.InteropServices;

namespace StandIns
{
    public abstract class NativeComObject
    {
        const int E_NOINTERFACE = unchecked((int)0x80004002);
        static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr ppv);
        delegate uint RefCountMethod(IntPtr self);

        // The delegates stay referenced here for as long as the native object may be called.
        Delegate[] methods;
        Guid interfaceId;
        int refCount;

        public IntPtr Pointer { get; private set; }

        // Lays out the object: the interface answers to interfaceId, its methods in vtable order.
        protected void Layout(Guid interfaceId, params Delegate[] interfaceMethods)
        {
            this.interfaceId = interfaceId;
            this.methods = new Delegate[3 + interfaceMethods.Length];
            this.methods[0] = new QueryInterfaceMethod(this.QueryInterface);
            this.methods[1] = new RefCountMethod(self => (uint)++this.refCount);
            this.methods[2] = new RefCountMethod(self => (uint)--this.refCount);
            interfaceMethods.CopyTo(this.methods, 3);
            IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * this.methods.Length);
            for (int i = 0; i < this.methods.Length; i++)
            {
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(this.methods[i]));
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
