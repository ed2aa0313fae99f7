// Stand-in for the native serial port wrapper (NORRIRA.Equipment.Framework.Serial.SerialPort, a thin layer over the
// Win32 file calls on a COM port) that NativeSerialPortLayer reads and writes through; not on this machine.
// It opens the port with System.IO.Ports.SerialPort; a port that cannot be opened stays closed (IsOpen false).
using System;
using System.IO;

namespace NORRIRA.Equipment.Framework.Serial
{
    public class SerialPort : IDisposable
    {
        private const int ReadTimeoutMilliseconds = 100;

        private readonly System.IO.Ports.SerialPort port;
        private volatile bool cancelled;

        public SerialPort(string portName, int baudRate)
        {
            this.port = new System.IO.Ports.SerialPort(portName, baudRate);
            this.port.ReadTimeout = ReadTimeoutMilliseconds;

            try
            {
                this.port.Open();
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (ArgumentException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }

        public bool IsOpen
        {
            get { return this.port.IsOpen; }
        }

        /// <summary>
        /// Writes <paramref name="count"/> bytes; returns the number written, 0 when the port is closed or fails.
        /// </summary>
        public int WriteFile(byte[] buffer, int count)
        {
            if (!this.port.IsOpen)
            {
                return 0;
            }

            try
            {
                this.port.Write(buffer, 0, count);
                return count;
            }
            catch (IOException)
            {
                return 0;
            }
            catch (InvalidOperationException)
            {
                return 0;
            }
            catch (TimeoutException)
            {
                return 0;
            }
        }

        /// <summary>
        /// Waits for bytes and reads up to <paramref name="count"/> of them; returns 0 once cancelled or closed.
        /// </summary>
        public int ReadBytes(byte[] buffer, int count)
        {
            while (!this.cancelled && this.port.IsOpen)
            {
                try
                {
                    return this.port.Read(buffer, 0, count);
                }
                catch (TimeoutException)
                {
                }
                catch (IOException)
                {
                    return 0;
                }
                catch (InvalidOperationException)
                {
                    return 0;
                }
            }

            return 0;
        }

        public void CancelRead()
        {
            this.cancelled = true;
        }

        public void ClosePort()
        {
            if (this.port.IsOpen)
            {
                this.port.Close();
            }
        }

        public void Dispose()
        {
            this.port.Dispose();
        }
    }
}
