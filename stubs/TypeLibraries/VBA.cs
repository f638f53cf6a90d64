// Stand-in declaration of the VBA type library's ErrObject, which is not available here.
// Only the properties that the stand-ins read are declared, with the type library's IID and
// DispIds; the vtable order is this file's own, so it holds only between these stand-ins.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VBA
{
    [ComImport]
    [Guid("A4C466B8-499F-101B-BB78-00AA00383CBB")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ErrObject
    {
        [DispId(0)]
        int Number { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610743810)]
        string Source { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610743812)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610743814)]
        string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610743816)]
        int HelpContext { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610743820)]
        int LastDllError { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
