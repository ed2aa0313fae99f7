using System;
using System.IO;
using System.Runtime.InteropServices;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL.Request;

namespace NORRIRA.Equipment.PctelApi
{
    /// <summary>
    /// Builds the native request and sampling records of a scan from its request frame: the common properties give
    /// the device, scan, run mode, codes and sampling; the frame's own data goes into the block at offset 4 of the
    /// request. Every block comes from Marshal.AllocHGlobal, as FreeMemory expects.
    /// </summary>
    internal static unsafe class ScanRequestBuilder
    {
        public static void Create(Frame frame, out int deviceId, out int scanId, out ERunScanMode mode, out SScanRequest* request, out SScanSampling* sampling)
        {
            var requestFrame = (PctelApiRequestFrame)frame;
            var common = requestFrame.CommonProperties;
            deviceId = common.DeviceId;
            scanId = common.ScanId;
            mode = (ERunScanMode)common.RunScanMode;

            byte[] data;
            using (var stream = new MemoryStream())
            {
                frame.WriteFrameData(stream);
                data = stream.ToArray();
            }

            request = (SScanRequest*)Marshal.AllocHGlobal(sizeof(SScanRequest));
            request->ScanType = (int)common.ScanType;
            request->ProtocolCode = common.ProtocolCode;
            request->BandCode = common.BandCode;
            request->RequestDataLength = data.Length;
            request->pRequestData = (void*)Marshal.AllocHGlobal(Math.Max(data.Length, 1));
            Marshal.Copy(data, 0, (IntPtr)request->pRequestData, data.Length);

            sampling = (SScanSampling*)Marshal.AllocHGlobal(sizeof(SScanSampling));
            sampling->SamplingModes = (int)common.ScanSamplingModes;
            sampling->TriggerType = (int)common.ScanSamplingTriggerType;
            sampling->TriggerValue = common.ScanSamplingTriggerValue;
        }

        public static void Free(ref SScanRequest* request, ref SScanSampling* sampling)
        {
            if (request != null)
            {
                if (request->pRequestData != null)
                {
                    Marshal.FreeHGlobal((IntPtr)request->pRequestData);
                }
                Marshal.FreeHGlobal((IntPtr)request);
                request = null;
            }

            if (sampling != null)
            {
                Marshal.FreeHGlobal((IntPtr)sampling);
                sampling = null;
            }
        }
    }

    public partial class TopNPilotScan
    {
        unsafe void FreeMemory()
        {
            ScanRequestBuilder.Free(ref m_pScanRequest, ref m_pScanSampling);
        }

        unsafe void CreateScanRequestProperties(Frame frame)
        {
            ScanRequestBuilder.Create(frame, out m_deviceId, out m_scanId, out m_mode, out m_pScanRequest, out m_pScanSampling);
        }
    }

    public partial class TopNSignalScan
    {
        unsafe void FreeMemory()
        {
            ScanRequestBuilder.Free(ref m_pScanRequest, ref m_pScanSampling);
        }

        unsafe void CreateScanRequestProperties(Frame frame)
        {
            ScanRequestBuilder.Create(frame, out m_deviceId, out m_scanId, out m_mode, out m_pScanRequest, out m_pScanSampling);
        }
    }

    public partial class EnhancedTopNSignalScan
    {
        unsafe void FreeMemory()
        {
            ScanRequestBuilder.Free(ref m_pScanRequest, ref m_pScanSampling);
        }

        unsafe void CreateScanRequestProperties(Frame frame)
        {
            ScanRequestBuilder.Create(frame, out m_deviceId, out m_scanId, out m_mode, out m_pScanRequest, out m_pScanSampling);
        }
    }

    public partial class EnhancedPowerScan
    {
        unsafe void FreeMemory()
        {
            ScanRequestBuilder.Free(ref m_pScanRequest, ref m_pScanSampling);
        }

        unsafe void CreateScanRequestProperties(Frame frame)
        {
            ScanRequestBuilder.Create(frame, out m_deviceId, out m_scanId, out m_mode, out m_pScanRequest, out m_pScanSampling);
        }
    }

    public partial class RssiChannelScan
    {
        unsafe void FreeMemory()
        {
            ScanRequestBuilder.Free(ref m_pScanRequest, ref m_pScanSampling);
        }

        unsafe void CreateScanRequestProperties(Frame frame)
        {
            ScanRequestBuilder.Create(frame, out m_deviceId, out m_scanId, out m_mode, out m_pScanRequest, out m_pScanSampling);
        }
    }

    public partial class ColorCodeScan
    {
        unsafe void FreeMemory()
        {
            ScanRequestBuilder.Free(ref m_pScanRequest, ref m_pScanSampling);
        }

        unsafe void CreateScanRequestProperties(Frame frame)
        {
            ScanRequestBuilder.Create(frame, out m_deviceId, out m_scanId, out m_mode, out m_pScanRequest, out m_pScanSampling);
        }
    }

    public partial class SpectrumAnalysisScan
    {
        public unsafe SpectrumAnalysisScan(Frame frame)
        {
            m_pScanRequest = null;
            m_pScanSampling = null;

            CreateScanRequestProperties(frame);
        }

        unsafe void CreateScanRequestProperties(Frame frame)
        {
            ScanRequestBuilder.Create(frame, out m_deviceId, out m_scanId, out m_mode, out m_pScanRequest, out m_pScanSampling);
        }
    }
}
