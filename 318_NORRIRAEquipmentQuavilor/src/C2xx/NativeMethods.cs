/*
 * Declares P/Invoke entry points into the native c2xx_pkt_hnd.dll for opening, closing, sending
 * to, receiving from and naming a packet handle. Each function other than the init overloads takes
 * an int handle as its first argument. The explicitly attributed entries use Cdecl with ANSI
 * strings, and ThrowOnUnmappableChar with BestFitMapping off makes an unmappable character raise
 * an exception instead of being replaced.
 */
namespace NORRIRA.Equipment.Quavilor.C2xx
{
    using System.Runtime.InteropServices;
    using System.Text;

    internal static class NativeMethods
    {
        [DllImport("c2xx_pkt_hnd.dll")]
        internal static extern int c2xx_pkt_hnd_init();

        [DllImport("c2xx_pkt_hnd.dll", BestFitMapping = false, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ThrowOnUnmappableChar = true)]
        internal static extern void c2xx_pkt_hnd_close(int handle);
        [DllImport("c2xx_pkt_hnd.dll", BestFitMapping = false, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ThrowOnUnmappableChar = true)]
        internal static extern int c2xx_pkt_hnd_init(int index);
        /// <summary>
        /// A marshaled C array carries no length, so szPkt tells the native side how many bytes of
        /// pPktBuf it may use; type is a ushort, the same width as MessageType's underlying type.
        /// </summary>
        [DllImport("c2xx_pkt_hnd.dll", BestFitMapping = false, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ThrowOnUnmappableChar = true)]
        internal static extern int c2xx_pkt_hnd_recv(int handle, [MarshalAs(UnmanagedType.LPArray)] byte[] pPktBuf, uint szPkt, ushort type);
        [DllImport("c2xx_pkt_hnd.dll", BestFitMapping = false, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ThrowOnUnmappableChar = true)]
        internal static extern int c2xx_pkt_hnd_send(int handle, [MarshalAs(UnmanagedType.LPArray)] byte[] pPktBuf, uint szPkt, ushort type);

        /// <summary>
        /// The native side fills the StringBuilder, so the caller has to give it enough capacity
        /// before the call.
        /// </summary>
        [DllImport("c2xx_pkt_hnd.dll", BestFitMapping = false, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ThrowOnUnmappableChar = true)]
        internal static extern void c2xx_pkt_hnd_device_name(int handle, StringBuilder deviceName);
    }
}
