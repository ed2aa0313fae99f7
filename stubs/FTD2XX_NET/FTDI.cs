// Stand-in for FTDI's managed wrapper FTD2XX_NET.dll (which calls the native ftd2xx driver). The ACM/ACU devices
// are USB equipment outside this machine: this FTDI sees no devices, so the device count is 0, the list is empty,
// and opening a serial number answers FT_DEVICE_NOT_FOUND. Only the members that NORRIRA.AcuR2Api calls are here.
using System;
using System.Threading;

namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS
        {
            FT_OK = 0,
            FT_INVALID_HANDLE,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED,
            FT_IO_ERROR,
            FT_INSUFFICIENT_RESOURCES,
            FT_INVALID_PARAMETER,
            FT_INVALID_BAUD_RATE,
            FT_DEVICE_NOT_OPENED_FOR_ERASE,
            FT_DEVICE_NOT_OPENED_FOR_WRITE,
            FT_FAILED_TO_WRITE_DEVICE,
            FT_EEPROM_READ_FAILED,
            FT_EEPROM_WRITE_FAILED,
            FT_EEPROM_ERASE_FAILED,
            FT_EEPROM_NOT_PRESENT,
            FT_EEPROM_NOT_PROGRAMMED,
            FT_INVALID_ARGS,
            FT_OTHER_ERROR
        }

        public class FT_DATA_BITS
        {
            public const byte FT_BITS_7 = 0x07;
            public const byte FT_BITS_8 = 0x08;
        }

        public class FT_STOP_BITS
        {
            public const byte FT_STOP_BITS_1 = 0x00;
            public const byte FT_STOP_BITS_2 = 0x02;
        }

        public class FT_PARITY
        {
            public const byte FT_PARITY_NONE = 0x00;
            public const byte FT_PARITY_ODD = 0x01;
            public const byte FT_PARITY_EVEN = 0x02;
        }

        public class FT_EVENTS
        {
            public const uint FT_EVENT_RXCHAR = 0x00000001;
            public const uint FT_EVENT_MODEM_STATUS = 0x00000002;
        }

        public class FT_DEVICE_INFO_NODE
        {
            public uint Flags;
            public uint ID;
            public uint LocId;
            public string SerialNumber;
            public string Description;
        }

        private bool isOpen;

        public bool IsOpen
        {
            get { return this.isOpen; }
        }

        public FT_STATUS GetNumberOfDevices(ref uint devcount)
        {
            devcount = 0;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            return devicelist == null || devicelist.Length > 0 ? FT_STATUS.FT_DEVICE_NOT_FOUND : FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenBySerialNumber(string serialnumber)
        {
            this.isOpen = false;
            return FT_STATUS.FT_DEVICE_NOT_FOUND;
        }

        public FT_STATUS Close()
        {
            if (!this.isOpen)
            {
                return FT_STATUS.FT_INVALID_HANDLE;
            }
            this.isOpen = false;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS ResetDevice() { return this.NotOpen(); }

        public FT_STATUS GetCOMPort(out string ComPortName)
        {
            ComPortName = string.Empty;
            return this.NotOpen();
        }

        public FT_STATUS SetBaudRate(uint BaudRate) { return this.NotOpen(); }

        public FT_STATUS SetDataCharacteristics(byte DataBits, byte StopBits, byte Parity) { return this.NotOpen(); }

        public FT_STATUS SetResetPipeRetryCount(uint ResetPipeRetryCount) { return this.NotOpen(); }

        public FT_STATUS InTransferSize(uint InTransferSize) { return this.NotOpen(); }

        public FT_STATUS SetLatency(byte Latency) { return this.NotOpen(); }

        public FT_STATUS SetTimeouts(uint ReadTimeout, uint WriteTimeout) { return this.NotOpen(); }

        public FT_STATUS SetEventNotification(uint eventmask, EventWaitHandle eventhandle) { return this.NotOpen(); }

        public FT_STATUS GetRxBytesAvailable(ref uint RxQueue)
        {
            RxQueue = 0;
            return this.NotOpen();
        }

        public FT_STATUS Read(byte[] dataBuffer, uint numBytesToRead, ref uint numBytesRead)
        {
            numBytesRead = 0;
            return this.NotOpen();
        }

        public FT_STATUS Write(byte[] dataBuffer, int numBytesToWrite, ref uint numBytesWritten)
        {
            numBytesWritten = 0;
            return this.NotOpen();
        }

        private FT_STATUS NotOpen()
        {
            return this.isOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;
        }
    }
}
