/*
 * Declares a COM interface that type equivalence matches to Outlook's mail item by GUID. It
 * exposes the attachments, the subject text and a call that shows the item.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Outlook;

[ComImport]
[Guid("00063034-0000-0000-C000-000000000046")]
[TypeIdentifier]
public interface _MailItem
{
    [DispId(63509)]
    Attachments Attachments { [DispId(63509)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    /// <summary>
    /// Subject is marshalled as a BSTR, both when it is read and when it is written.
    /// </summary>
    [DispId(55)]
    string Subject { [DispId(55)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(55)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

    /// <summary>
    /// Modal is passed as a VARIANT. If a C# caller leaves it out, Type.Missing is sent in its
    /// place.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(61606)]
    void Display([In][Optional][MarshalAs(UnmanagedType.Struct)] object Modal);
}
