using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Program.Tests
{
    // The host's part, as the runtime does it: a real RCW of the library's class over a stand-in
    // component, and the event provider that an event interface names.
    static class Host
    {
        public static T Wrap<T>(object component)
        {
            return (T)Marshal.GetTypedObjectForIUnknown(Marshal.GetIUnknownForObject(component), typeof(T));
        }

        public static T Events<T>(object source)
        {
            return (T)Activator.CreateInstance(typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, source);
        }
    }
}
