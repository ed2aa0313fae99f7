using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using FTD2XX_NET;
using NORRIRA.Core.Trace;

namespace NORRIRA.AcuR2Api
{
    /// <summary>
    /// Flashes an ACM firmware file (Motorola S-records, firmware_&lt;ver&gt;.m00) to the ACM device with the given
    /// FTDI serial number: the records are checked (type, length and checksum) before the device is opened, then
    /// written line by line to the device.
    /// </summary>
    public sealed class AcmSrecFlashDownloader : IDisposable
    {
        private const uint PortBaudRate = 19200;
        private const uint ReadWriteTimeOut = 5 * 1000;

        private readonly FTDI ftdiDevice = new FTDI();

        public AcmSrecFlashDownloader(string serialNumber)
        {
            this.SerialNumber = serialNumber;
        }

        public string SerialNumber { get; private set; }

        /// <summary>
        /// Downloads the S-record file to the device. Returns false when the file is not a valid S-record file,
        /// the device cannot be opened, or a record is not written whole.
        /// </summary>
        public bool FirmwareDownload(string firmwareFilePath)
        {
            List<string> records = ReadRecords(firmwareFilePath);
            if (records == null || string.IsNullOrEmpty(this.SerialNumber))
            {
                return false;
            }

            FTDI.FT_STATUS status = this.ftdiDevice.OpenBySerialNumber(this.SerialNumber);
            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, "Open {0} for firmware download: {1}", this.SerialNumber, status);
            if (status != FTDI.FT_STATUS.FT_OK ||
                this.ftdiDevice.SetBaudRate(PortBaudRate) != FTDI.FT_STATUS.FT_OK ||
                this.ftdiDevice.SetTimeouts(ReadWriteTimeOut, ReadWriteTimeOut) != FTDI.FT_STATUS.FT_OK)
            {
                return false;
            }

            foreach (string record in records)
            {
                byte[] bytes = Encoding.ASCII.GetBytes(record + "\r\n");
                uint written = 0;
                if (this.ftdiDevice.Write(bytes, bytes.Length, ref written) != FTDI.FT_STATUS.FT_OK || written != bytes.Length)
                {
                    Tracer.Write(TraceCategory.USB, TraceEventType.Error, "Firmware download to {0} failed at record {1}", this.SerialNumber, record);
                    return false;
                }
            }

            return true;
        }

        public void Dispose()
        {
            if (this.ftdiDevice.IsOpen)
            {
                this.ftdiDevice.Close();
            }
        }

        /// <summary>
        /// Reads the non-empty lines of an S-record file; null when the file is missing or a line is not a valid
        /// S0-S9 record with a matching byte count and checksum.
        /// </summary>
        internal static List<string> ReadRecords(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return null;
            }

            var records = new List<string>();
            foreach (string rawLine in File.ReadAllLines(path))
            {
                string line = rawLine.Trim();
                if (line.Length == 0)
                {
                    continue;
                }

                if (line.Length < 10 || line[0] != 'S' || !char.IsDigit(line[1]) || line.Length % 2 != 0)
                {
                    return null;
                }

                int count;
                if (!int.TryParse(line.Substring(2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out count) ||
                    line.Length != 4 + count * 2)
                {
                    return null;
                }

                int sum = 0;
                for (int index = 2; index < line.Length - 2; index += 2)
                {
                    int value;
                    if (!int.TryParse(line.Substring(index, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
                    {
                        return null;
                    }
                    sum += value;
                }

                int checksum;
                if (!int.TryParse(line.Substring(line.Length - 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out checksum) ||
                    checksum != (~sum & 0xFF))
                {
                    return null;
                }

                records.Add(line);
            }

            return records.Count > 0 ? records : null;
        }
    }
}
