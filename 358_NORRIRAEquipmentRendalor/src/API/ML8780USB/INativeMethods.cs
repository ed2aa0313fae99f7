using System;
using System.Runtime.InteropServices;

namespace NORRIRA.Equipment.Rendalor.API.ML8780USB
{
    /// <summary>
    /// Represent interface of native methods from ML8780USB.dll
    /// </summary>
    public interface INativeMethods
    {
        /// <summary>
        /// Connects the Area Scanner
        /// </summary>
        /// <param name="devno">Number of the USB device (0..15).</param>
        /// <param name="as_handle">Area Scanner control handle.</param>
        /// <param name="pError">The reason for an error (valid only when a return value is “1”).</param>
        /// <returns>(0:正常終了, 1:異常終了)</returns>
        int OpenAreaScanner(int devno, ref IntPtr as_handle, ref IntPtr pError);

        /// <summary>
        /// Closes the Area Scanner
        /// </summary>
        /// <param name="as_handle">Area Scanner control handle.</param>
        /// <param name="pError">The reason for an error (valid only when a return value is “1”).</param>
        /// <returns>(0:正常終了, 1:異常終了)</returns>
        int CloseAreaScanner(IntPtr as_handle, ref IntPtr pError);

        /// <summary>
        /// Receives control data.
        /// </summary>
        /// <param name="as_handle">Area Scanner control handle.</param>
        /// <param name="bufSize">Response data buffer size (Byte) (must be “16384” or higher).</param>
        /// <param name="endMode">The end mode of reception.</param>
        /// <param name="recvTimeout">The receipt time–out (msec).(valid only when endMode is “2(Time–out detected reception).)</param>
        /// <param name="respData">Reception buffer (At least areas of bufSize are necessary).</param>
        /// <param name="readSize">Received data bytes.</param>
        /// <param name="pError">The reason for an error (valid only when a return value is “1”).</param>
        /// <returns>(0:正常終了, 1:異常終了)</returns>
        int ReadAreaScanner(IntPtr as_handle, int bufSize, int endMode, int recvTimeout, byte[] respData, ref int readSize, ref IntPtr pError);

        /// <summary>
        /// Sends control data.
        /// </summary>
        /// <param name="as_handle">Area Scanner control handle.</param>
        /// <param name="cmd">Control data.</param>
        /// <param name="inSize">Control data size (Byte).</param>
        /// <param name="sendTimeout">Timeout time of sending.</param>
        /// <param name="writeSize">Transmitted data bytes.</param>
        /// <param name="pError">The reason for an error (valid only when a return value is “1”).</param>
        /// <returns>(0:正常終了,1:異常終了)</returns>
        int WriteAreaScanner(IntPtr as_handle, byte[] cmd, int inSize, int sendTimeout, ref int writeSize, ref IntPtr pError);

        /// <summary>
        /// Sends and receives control data.
        /// </summary>
        /// <param name="as_handle">Area Scanner control handle.</param>
        /// <param name="cmdBuf"></param>
        /// <param name="rspSize"></param>
        /// <param name="endMode"></param>
        /// <param name="sendTimeout"></param>
        /// <param name="recvTimeout"></param>
        /// <param name="rspBuf"></param>
        /// <param name="pError">The reason for an error (valid only when a return value is “1”).</param>
        /// <returns>(0:正常終了,1:異常終了)</returns>
        int ScmdAreaScanner(IntPtr as_handle, string cmdBuf, int rspSize, int endMode, int sendTimeout, int recvTimeout, string rspBuf, int pError);
    }

    [Flags]
    public enum ReadMode
    {
        TextWithCrLf,
        TextWithoutCrLf,
        Binary
    }

    public enum OSType
    {
        OSUndefined = 0,
        OS32Bit,
        OS64Bit
    }

    /// <summary>
    /// Marshals native methods from ML8780USB.dll
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("ML8780USB.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I4)]
        internal static extern int Open_AreaScanner(uint devno, ref IntPtr as_handle, ref UIntPtr pError);

        [DllImport("ML8780USB.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I4)]
        internal static extern int Close_AreaScanner(IntPtr as_handle, ref UIntPtr pError);

        [DllImport("ML8780USB.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I4)]
        internal static extern int Read_AreaScanner(IntPtr as_handle, uint bufSize, int endMode, uint recvTimeout,
                                                  byte[] respData,
                                                  ref uint readSize, ref UIntPtr pError);

        [DllImport("ML8780USB.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I4)]
        internal static extern int Write_AreaScanner(IntPtr as_handle, 
            byte[] cmd,
            uint inSize, 
            uint sendTimeout, 
            ref uint writeSize, 
            ref UIntPtr pError);

        [DllImport("ML8780USB.dll", SetLastError = true)]
        internal static extern int Scmd_AreaScanner(IntPtr as_handle, string cmdBuf, uint rspSize, uint endMode,
                                   int sendTimeout, uint recvTimeout, string rspBuf, uint pError);
    }
}
