/*
 * Declares just the MSHTML COM interfaces needed to read selected text: a document's selection
 * object produces a range through createRange, and that range is read as IHTMLTxtRange to get its
 * text. TypeIdentifier with each Guid lets these local declarations stand for the real MSHTML
 * interfaces. They declare only the members used, so their calls go through IDispatch by the
 * DispIds given, not by vtable slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace MSHTML
{
    [ComImport, Guid("626FC520-A41E-11CF-A731-00A0C9082637"), TypeIdentifier]
    public interface IHTMLDocument
    {
    }

    [ComImport, Guid("332C4425-26CB-11D0-B483-00C04FD90119"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLDocument2 : IHTMLDocument
    {
        [DispId(1017)]
        IHTMLSelectionObject selection { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1017), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    [ComImport, Guid("3050F25A-98B5-11CF-BB82-00AA00BDCE0B"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLSelectionObject
    {

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1001)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object createRange();
        [DispId(1004)]
        string type { [MethodImpl(MethodImplOptions.InternalCall), DispId(1004)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
    [TypeIdentifier, ComImport, Guid("3050F220-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLTxtRange
    {
        [DispId(1004)]
        string text { [DispId(1004), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1004)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
