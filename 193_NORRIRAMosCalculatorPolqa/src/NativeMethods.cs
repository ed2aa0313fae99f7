/*
 * Declares cdecl P/Invoke entry points into PolqaDLL.dll. A caller gets a handle from
 * PolqaLibInit, passes it to PolqaLibRun and PolqaLibGetResultsPointer, and then releases it with
 * PolqaLibFree.
 */
using System;
using System.Runtime.InteropServices;

namespace NORRIRA.MosCalculator.Polqa;

internal static class NativeMethods
{
	/// <summary>
	/// The handle is passed by ref so the native side can write it. The license file name is
	/// marshalled as a null-terminated ANSI string.
	/// </summary>
	[DllImport("PolqaDLL.dll", EntryPoint = "PolqaLibInit", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.I4)]
	internal static extern Common.AlgorithmSpecific.Polqa.PolqaReturnValue PolqaLibInit(ref IntPtr PolqaHandle, [MarshalAs(UnmanagedType.LPStr)][In] string LicenseFilename, PolqaMode ulMode);

	[DllImport("PolqaDLL.dll", EntryPoint = "PolqaLibRun", CallingConvention = CallingConvention.Cdecl)]
	internal static extern Common.AlgorithmSpecific.Polqa.PolqaReturnValue PolqaLibRun(IntPtr PolqaHandle, int mRefSamples, [In] float[] RefData, uint ulRefSampleRate, int mDegSamples, [In] float[] DegData, uint ulDegSampleRate);

	[DllImport("PolqaDLL.dll", EntryPoint = "PolqaLibGetResultsPointer", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr PolqaLibGetResultsPointer(IntPtr PolqaHandle);

	[DllImport("PolqaDLL.dll", EntryPoint = "PolqaLibFree", CallingConvention = CallingConvention.Cdecl)]
	internal static extern Common.AlgorithmSpecific.Polqa.PolqaReturnValue PolqaLibFree(ref IntPtr PolqaHandle);
}
