/*
 * Declares the platform-invoke bindings into the native scanner DLL named by
 * GarterioConstants.EAGLESCANNERDLLNAME, all using the cdecl calling convention and Unicode
 * strings. The work is split into requests and callbacks. ConnectScanner, GetScannerInfo (bound to
 * the ScannerInfoReq entry point), CWFullBandScanReq, ModelEmendScanReq, SpectrumScanReq,
 * LTEPilotFullBandScanReq and LTECellCoverageScanReq send a command and return a success flag. The
 * On... functions instead hand the DLL a delegate through which results come back. Request
 * arguments are passed by ref, so each args struct's field order and widths must match the native
 * layout. EUtraRRCDecoder takes a raw message pointer and its length and fills its two ref
 * arguments.
 */
using System;
using System.Runtime.InteropServices;
using NORRIRA.Equipment.Frames.Garterio.Enums;

namespace NORRIRA.Equipment.Garterio.ApiWrapper
{
    /// <summary>
    /// Each Boolean return is marshaled as a single byte (U1). Without that attribute the marshaler
    /// would read a four-byte Win32 BOOL and could report true from leftover upper bytes.
    /// OnCWFullBandScanDataReceived and OnModelEmendScanDataReceived share the
    /// CWScanOriginalDataReceived delegate type, and both LTE scan registrations share
    /// LTEPilotScanDataReceived. A delegate passed to native code stays callable only while the
    /// managed delegate is reachable. If the DLL keeps the pointer for later calls, the caller must
    /// hold a reference for as long as callbacks may arrive.
    /// </summary>
    internal static class NativeMethods
    {
        #region Import EagleScanner.dll Functions
        /// <summary>
        /// フレームとのコネクションを作る関数
        /// </summary>
        [DllImport(GarterioConstants.EAGLESCANNERDLLNAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern Boolean ConnectScanner(UInt32 deviceId, ModuleType moduleType, ConnectionSettings connectionSettings);

        /// <summary>
        /// フレームとのコネクションを断ち切る関数
        /// </summary>
        [DllImport(GarterioConstants.EAGLESCANNERDLLNAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern Boolean DisconnectScanner(UInt32 deviceId);

        /// <summary>
        /// Scannerの接続状態を取得する関数
        /// </summary>
        [DllImport(GarterioConstants.EAGLESCANNERDLLNAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern Boolean InquireScannerStatus(
            ref ScannerStatusArgs args,
            ConnectionSettings connectionSettings
        );

        /// <summary>
        /// Frameの情報を取得する
        /// </summary>
        [DllImport(GarterioConstants.EAGLESCANNERDLLNAME, EntryPoint = "ScannerInfoReq",
            CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern Boolean GetScannerInfo(UInt32 deviceId);

        /// <summary>
        /// OnScannerInfoReceived
        /// </summary>
        [DllImport(GarterioConstants.EAGLESCANNERDLLNAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        internal static extern void OnScannerInfoReceived(ScannerInfoReceived proc);

        /// <summary>
        /// Frameからのレスポンスを受け取る
        /// </summary>
        [DllImport(GarterioConstants.EAGLESCANNERDLLNAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern Boolean OnScannerRequestCommandReceived(ScannerRequestCommandReceived proc);

        /// <summary>
        /// Full Band Scan のDataの取得要求を送る関数
        /// </summary>
        [DllImport(GarterioConstants.EAGLESCANNERDLLNAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern Boolean CWFullBandScanReq(ref CWFullBandScanReqArgs args);

        /// <summary>
        /// Full Band Scan Dataの取得結果のレスポンスを受け取る関数
        /// </summary>
        [DllImport(GarterioConstants.EAGLESCANNERDLLNAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        internal static extern void OnCWFullBandScanDataReceived(CWScanOriginalDataReceived proc);

        /// <summary>
        /// Model Emend Scan のDataの取得要求を送る関数
        /// </summary>
        [DllImport(GarterioConstants.EAGLESCANNERDLLNAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern Boolean ModelEmendScanReq(ref ModelEmendScanReqArgs args);

        /// <summary>
        /// Model Emend Scan Dataの取得結果のレスポンスを受け取る関数
        /// </summary>
        [DllImport(GarterioConstants.EAGLESCANNERDLLNAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        internal static extern void OnModelEmendScanDataReceived(CWScanOriginalDataReceived proc);

        /// <summary>
        /// Full Band Scan、Model Emend Scanの演算結果のレスポンスを受け取る関数
        /// </summary>
        [DllImport(GarterioConstants.EAGLESCANNERDLLNAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        internal static extern void OnCWScanCalculatedDataReceived(CWScanCalculatedDataReceived proc);

        /// <summary>
        /// Spectrum Scan Dataの取得Requestを受け取る関数
        /// </summary>
        [DllImport(GarterioConstants.EAGLESCANNERDLLNAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern Boolean SpectrumScanReq(ref SpectrumScanReqArgs args);

        /// <summary>
        /// Spectrum Scan Dataの取得結果のレスポンスを受け取る関数
        /// </summary>
        [DllImport(GarterioConstants.EAGLESCANNERDLLNAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        internal static extern void OnSpectrumScanDataReceived(SpectrumScanDataReceived proc);

        /// <summary>
        /// LTE Pilot Full Band Scan のDataの取得要求を送る関数
        /// </summary>
        [DllImport(GarterioConstants.EAGLESCANNERDLLNAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern Boolean LTEPilotFullBandScanReq(ref LTEPilotFullBandScanReqArgs args);

        /// <summary>
        /// LTE Pilot Full Band Scan Dataの取得結果のレスポンスを受け取る関数
        /// </summary>
        [DllImport(GarterioConstants.EAGLESCANNERDLLNAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        internal static extern void OnLTEPilotFullBandScanDataReceived(LTEPilotScanDataReceived proc);

        /// <summary>
        /// LTECellCoverageScanReqThread のDataの取得要求を送る関数
        /// </summary>
        [DllImport(GarterioConstants.EAGLESCANNERDLLNAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern Boolean LTECellCoverageScanReq(ref LTECellCoverageScanReqArgs args);

        /// <summary>
        /// LTE Cell Coverage Scan Dataの取得結果のレスポンスを受け取る関数
        /// </summary>
        [DllImport(GarterioConstants.EAGLESCANNERDLLNAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        internal static extern void OnLTECellCoverageScanDataReceived(LTEPilotScanDataReceived proc);

        /// <summary>
        /// LTE RRC Decode を実行する関数
        /// </summary>
        [DllImport(GarterioConstants.EAGLESCANNERDLLNAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern Boolean EUtraRRCDecoder(IntPtr originalMessage,
            UInt32 originalMessageLength,
            ref UInt32 systemInformationTypes,
            ref EUtraRRCSystemInformationBlock systemInformationBlock);
        #endregion
    }
}
