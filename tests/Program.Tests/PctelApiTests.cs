using System;
using System.Linq;
using System.Text;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.PCTEL.Request;
using NORRIRA.Equipment.PctelApi;
using Xunit;

namespace Program.Tests
{
    // NORRIRA.Equipment.PctelApi wraps the PCTEL scanner API: it turns the scanner's GPS and device records into
    // frames, builds native scan requests from request frames and hands them to the API. The API here is a stand-in
    // without a scanner, so the wrapper's calls end at "device not found".
    public unsafe class PctelApiTests
    {
        [Fact]
        public void GpsRecordBecomesAPositionFrameWithItsSchedulerEntries()
        {
            var entries = stackalloc SSchedulerEntry[2];
            entries[0] = new SSchedulerEntry { ListNumber = 1, LoopCount = 3 };
            entries[1] = new SSchedulerEntry { ListNumber = 2, LoopCount = 5 };
            var data = new SGpsData
            {
                Latitude = 59.33, Longitude = 18.06, Altitude = 70000, NumberOfSatellites = 7,
                Time = new SGpsTime { Year = 2026, Month = 12, Day = 13, Hour = 14, Minute = 30, Second = 5 },
                NumberOfSchedulerEntries = 2, pSchedulerEntries = entries
            };

            var frame = (PctelApiGpsDataFrame)GpsData.Create(EApiStatusCode.EApiStatusSuccess, 4, &data);

            Assert.Equal(4, frame.DeviceId);
            Assert.Equal(59.33, frame.Latitude);
            Assert.Equal(4464, (int)frame.Altitude);
            Assert.Equal(new DateTime(2026, 12, 13, 14, 30, 5), frame.Timestamp.Time);
            Assert.Equal(new[] { "1x3", "2x5" }, frame.SchedulerEntries.Select(e => e.ListNumber + "x" + e.LoopCount));
            Assert.Equal(9, ((PctelApiGpsDataFrame)GpsData.Create(EApiStatusCode.EApiStatusSuccess, 9, null)).DeviceId);
        }

        [Fact]
        public void DeviceRecordBecomesADeviceInformationFrameOnlyForMxAndIbFlexDevices()
        {
            var usb = Encoding.ASCII.GetBytes("USB0\0");
            var option = new SProtocolOption { OptionCode = 7, ProtocolCode = 2, BandCode = 1 };
            var mx = new SMxDeviceInfo { ApiVersion = new SVersion { Major = 2, Minor = 1, Build = 4 }, NumberOfOptions = 1, pOptions = &option };
            fixed (byte* pUsb = usb)
            {
                var info = new SDeviceInfo { DeviceId = 4, UsbConnectionString = (sbyte*)pUsb, DeviceType = (int)DeviceType.MX, pMxDeviceInfo = &mx };
                for (int i = 0; i < 8; i++)
                {
                    info.Esn[i] = (byte)(0xA0 + i);
                }

                var frame = (DeviceInformationFrame)DeviceInfo.Create(&info);

                Assert.Equal("USB0", frame.UsbConnectionString);
                Assert.Equal("A0A1A2A3A4A5A6A7", frame.Esn);
                Assert.Equal(new Version(2, 1, 4), frame.ApiVersion);
                Assert.Equal(7u, frame.ProtocolOptionList.Single().OptionCode);

                info.DeviceType = 1;
                Assert.Null(DeviceInfo.Create(&info));
            }
        }

        [Fact]
        public void ScanRequestIsBuiltFromTheFrameAndRunOnTheScannerApi()
        {
            var request = new RssiChannelRequestFrame { Channels = new ChannelList() };
            request.CommonProperties = new CommonRequestProperties(4, 12, ScanType.RssiChannel, 2, 1, RunScanMode.Manual,
                ScanSamplingModes.MinimalReporting, ScanSamplingTriggerType.Counts, 1);
            using (var scan = new RssiChannelScan(request))
            {
                Assert.Equal(4, scan.DeviceId);
                Assert.Equal(12, scan.ScanId);
                Assert.Equal(ERunScanMode.ERunScanModeManual, scan.RunScanMode);
                Assert.Equal((int)ScanType.RssiChannel, scan.tScanRequest->ScanType);
                Assert.True(scan.tScanRequest->RequestDataLength > 0 && *(IntPtr*)((byte*)scan.tScanRequest + 4) != IntPtr.Zero);
                Assert.Equal((int)ScanSamplingModes.MinimalReporting, scan.tScanSampling->SamplingModes);
            }

            // No scanner is attached to the stand-in API.
            Assert.Equal(ApiStatus.DeviceNotFound, PctelApiWrapper.Instance.RunScan(request));
            Assert.Null(PctelApiWrapper.Instance.GetDeviceInfo("4"));
            Assert.Equal(50000u, PctelApiWrapper.Instance.RemainingSlots(4));
        }
    }
}
