/*
 * Converts a native device-information record, reached through a raw pointer, into a managed
 * device information frame. Create is the public entry point and hands the pointer to a private
 * builder. The builder reads fields at fixed byte offsets: the id, a pointer to a connection
 * string, eight ESN bytes, the device type, and a pointer to a block of version data. Only two
 * device type codes are accepted; any other code is traced as an error and yields null. The class
 * holds no state, its constructor is private, and Dispose does nothing.
 */
using System;
using System.Runtime.InteropServices;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using DeviceInformationFrame = NORRIRA.Equipment.Frames.LANSARO.DeviceInformationFrame;

namespace NORRIRA.Equipment.PctelApi
{
    public partial class DeviceInfo : IDisposable
    {
        public unsafe static ObjectFrame Create(SDeviceInfo* pDeviceInfo)
        {
            return CreateDeviceInformationFrame(pDeviceInfo);
        }

        private DeviceInfo()
        {
        }

        private void __dummyMethodDeviceInfo()
        {
        }

        private unsafe static DeviceInformationFrame CreateDeviceInformationFrame(SDeviceInfo* pDeviceInfo)
        {
            DeviceInformationFrame deviceInformationFrame = null;
            // A null pointer returns a null frame instead of throwing.
            if (pDeviceInfo == null)
            {
                return deviceInformationFrame;
            }
            deviceInformationFrame = new DeviceInformationFrame();
            deviceInformationFrame.DeviceId = *(int*)((byte*)pDeviceInfo + 0);
            // Offset 4 holds a pointer to a null-terminated byte string, which is copied into a
            // managed string up to the terminator.
            deviceInformationFrame.UsbConnectionString = new string(*(sbyte**)((byte*)pDeviceInfo + 4));
            deviceInformationFrame.Esn = CreateEsnString((byte*)pDeviceInfo + 12);
            // The type is read twice: once as the enum for the frame and once as a raw int for the
            // check below. A rejected type discards the frame built so far.
            deviceInformationFrame.DeviceType = (DeviceType)(*(int*)((byte*)pDeviceInfo + 20));
            int deviceType = *(int*)((byte*)pDeviceInfo + 20);
            if (deviceType != 3 && deviceType != 10)
            {
                object[] obj = new object[1]
                {
                    (byte)deviceType
                };
                Tracer.Write(TraceCategory.Lib, TraceEventType.Error, "", obj);
                return null;
            }
            // Offset 24 points to an extended block. When it is null, the versions and both lists
            // keep their defaults.
            SMxDeviceInfo* ptr = *(SMxDeviceInfo**)((byte*)pDeviceInfo + 24);
            if (ptr != null)
            {
                // The four versions sit in consecutive 12-byte SVersion slots at offsets 0, 12, 24
                // and 36.
                deviceInformationFrame.ProductReferenceVersion = CreateVersion(*(SVersion*)((byte*)ptr + 0));
                deviceInformationFrame.ApiVersion = CreateVersion(*(SVersion*)((byte*)ptr + 12));
                deviceInformationFrame.SoftwareReleaseVersion = CreateVersion(*(SVersion*)((byte*)ptr + 24));
                deviceInformationFrame.Asn1Version = CreateVersion(*(SVersion*)((byte*)ptr + 36));
                AddOptions(deviceInformationFrame.ProtocolOptionList, ptr);
                AddProtocols(deviceInformationFrame.ProtocolBandList, ptr);
            }
            return deviceInformationFrame;
        }

        private unsafe static string CreateEsnString(byte* iEsn)
        {
            // This reads exactly eight bytes and prints each one as two uppercase hex digits, so
            // the result is always 16 characters. For example, bytes 0A 1B 00 ... start the string
            // as "0A1B00".
            return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}{6:X2}{7:X2}", *iEsn, iEsn[1], iEsn[2], iEsn[3], iEsn[4], iEsn[5], iEsn[6], iEsn[7]);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
