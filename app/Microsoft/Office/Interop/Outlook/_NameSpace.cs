/*
 * Declares a COM interface, found by GUID through type equivalence, that lets a caller log on to
 * an Outlook session.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Outlook;

[ComImport]
[Guid("00063002-0000-0000-C000-000000000046")]
[TypeIdentifier]
public interface _NameSpace
{
    /// <summary>
    /// Each argument is an optional VARIANT, and any argument left out arrives as Type.Missing.
    /// </summary>
    [DispId(8453)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Logon([In][Optional][MarshalAs(UnmanagedType.Struct)] object Profile, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Password, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ShowDialog, [In][Optional][MarshalAs(UnmanagedType.Struct)] object NewSession);
}
