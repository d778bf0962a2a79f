/*
 * Each call opens its own X connection through With and always closes it, even if the body throws.
 * Windows are found by walking the tree from the first screen's root depth first and reading each
 * one's WM_NAME. Click goes down to the innermost child under the point and sends it a press and a
 * release of button 1. Every reply libxcb returns is copied out and then released with libc free.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace sam3_tests
{
    /// <summary>
    /// The windows of the print program, which runs apart from the tests: found by their title and
    /// clicked as the user does, through the X server's own protocol library (libxcb), so that no
    /// other X tool has to be on the machine.
    /// </summary>
    internal static class X11
    {
        private const string Xcb = "libxcb.so.1";
        /// <summary>
        /// WmName is the predefined WM_NAME atom; the two masks are the X event masks for button
        /// press and release.
        /// </summary>
        private const uint WmName = 39, ButtonPressMask = 4, ButtonReleaseMask = 8;

        [StructLayout(LayoutKind.Sequential)]
        private struct Iterator { public IntPtr Data; public int Rem, Index; }

        [DllImport(Xcb)] private static extern IntPtr xcb_connect(string display, IntPtr screen);
        [DllImport(Xcb)] private static extern void xcb_disconnect(IntPtr c);
        [DllImport(Xcb)] private static extern IntPtr xcb_get_setup(IntPtr c);
        [DllImport(Xcb)] private static extern Iterator xcb_setup_roots_iterator(IntPtr setup);
        [DllImport(Xcb)] private static extern uint xcb_query_tree(IntPtr c, uint window);
        [DllImport(Xcb)] private static extern IntPtr xcb_query_tree_reply(IntPtr c, uint cookie, IntPtr error);
        [DllImport(Xcb)] private static extern IntPtr xcb_query_tree_children(IntPtr reply);
        [DllImport(Xcb)] private static extern int xcb_query_tree_children_length(IntPtr reply);
        [DllImport(Xcb)] private static extern uint xcb_get_property(IntPtr c, byte delete, uint window, uint property, uint type, uint offset, uint length);
        [DllImport(Xcb)] private static extern IntPtr xcb_get_property_reply(IntPtr c, uint cookie, IntPtr error);
        [DllImport(Xcb)] private static extern IntPtr xcb_get_property_value(IntPtr reply);
        [DllImport(Xcb)] private static extern int xcb_get_property_value_length(IntPtr reply);
        [DllImport(Xcb)] private static extern uint xcb_translate_coordinates(IntPtr c, uint source, uint destination, short x, short y);
        [DllImport(Xcb)] private static extern IntPtr xcb_translate_coordinates_reply(IntPtr c, uint cookie, IntPtr error);
        [DllImport(Xcb)] private static extern uint xcb_send_event(IntPtr c, byte propagate, uint destination, uint mask, byte[] evt);
        [DllImport(Xcb)] private static extern int xcb_flush(IntPtr c);
        [DllImport("libc")] private static extern void free(IntPtr p);

        private static T With<T>(Func<IntPtr, T> body)
        {
            // A null display name makes libxcb use the DISPLAY environment variable.
            IntPtr c = xcb_connect(null, IntPtr.Zero);
            // Children is lazy, so its results must be used up inside body, before the connection
            // is closed; Find and Titles do so.
            try { return body(c); }
            finally { xcb_disconnect(c); }
        }

        /// <summary>
        /// The root window is the first field of the screen that Data points to.
        /// </summary>
        private static uint Root(IntPtr c) => (uint)Marshal.ReadInt32(xcb_setup_roots_iterator(xcb_get_setup(c)).Data);

        private static IEnumerable<uint> Children(IntPtr c, uint window)
        {
            IntPtr reply = xcb_query_tree_reply(c, xcb_query_tree(c, window), IntPtr.Zero);
            // A failed query gives no reply and so no children.
            if (reply == IntPtr.Zero) yield break;
            var list = new int[xcb_query_tree_children_length(reply)];
            Marshal.Copy(xcb_query_tree_children(reply), list, 0, list.Length);
            free(reply);
            foreach (int child in list)
            {
                yield return (uint)child;
                // Pre-order: a window is yielded before its descendants, so Find returns the
                // outermost match.
                foreach (uint inner in Children(c, (uint)child)) yield return inner;
            }
        }

        private static string Title(IntPtr c, uint window)
        {
            // Type 0 accepts any property type; the length counts 4-byte units, so at most 4096
            // bytes of title are read.
            IntPtr reply = xcb_get_property_reply(c, xcb_get_property(c, 0, window, WmName, 0, 0, 1024), IntPtr.Zero);
            if (reply == IntPtr.Zero) return "";
            var text = new byte[xcb_get_property_value_length(reply)];
            Marshal.Copy(xcb_get_property_value(reply), text, 0, text.Length);
            free(reply);
            return Encoding.UTF8.GetString(text);
        }

        /// <summary>The first window whose title contains the text, or 0.</summary>
        internal static uint Find(string text) => With(c =>
        {
            foreach (uint w in Children(c, Root(c)))
                if (Title(c, w).Contains(text)) return w;
            return 0u;
        });

        /// <summary>The titles of the windows on the screen, for a test that did not find the one it waited for.</summary>
        internal static string Titles() => With(c => string.Join(" | ", Children(c, Root(c)).Select(w => Title(c, w)).Where(t => t != "").Distinct()));

        /// <summary>A left click at a point of the window, sent to the innermost window under it.</summary>
        internal static void Click(uint window, short x, short y) => With(c =>
        {
            uint target = window;
            while (true)
            {
                // The point is always translated from the window given, into the current target's
                // coordinates.
                IntPtr reply = xcb_translate_coordinates_reply(c, xcb_translate_coordinates(c, window, target, x, y), IntPtr.Zero);
                // In the reply, child is at offset 8 and the translated x and y at 12 and 14.
                var child = (uint)Marshal.ReadInt32(reply, 8);
                short tx = Marshal.ReadInt16(reply, 12), ty = Marshal.ReadInt16(reply, 14);
                free(reply);
                // Child 0 means no window lies deeper under the point, so the last target receives
                // the event at its own coordinates.
                if (child == 0) { x = tx; y = ty; break; }
                target = child;
            }
            // Types 4 and 5 are ButtonPress and ButtonRelease; the release state 0x100 says button
            // 1 was held.
            foreach (var (type, mask, state) in new[] { ((byte)4, ButtonPressMask, (ushort)0), ((byte)5, ButtonReleaseMask, (ushort)0x100) })
            {
                var e = new byte[32];
                // Byte 1 is the button, here button 1.
                e[0] = type; e[1] = 1;
                // Offsets follow the 32-byte button event: root at 8, event window at 12, event x
                // and y at 24 and 26, state at 28. The time and root coordinates stay 0.
                BitConverter.GetBytes(Root(c)).CopyTo(e, 8);
                BitConverter.GetBytes(target).CopyTo(e, 12);
                BitConverter.GetBytes(x).CopyTo(e, 24);
                BitConverter.GetBytes(y).CopyTo(e, 26);
                BitConverter.GetBytes(state).CopyTo(e, 28);
                // Byte 30 is the same-screen flag.
                e[30] = 1;
                xcb_send_event(c, 0, target, mask, e);
            }
            // The flush sends both queued events before the connection is closed.
            return xcb_flush(c);
        });
    }
}
