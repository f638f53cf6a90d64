// Stand-in declaration of the database component's connection interface, which is not available
// here. Nothing in the libraries calls a member of it, so it declares none; its IID is new and must
// be replaced by the component's own before use with it.
using System.Runtime.InteropServices;

namespace ZenrorioComDatabase
{
    [ComImport]
    [Guid("459D93E5-51F3-466B-B74E-A4007C483EEA")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface xnConnection
    {
    }
}
