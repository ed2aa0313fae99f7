// The "QCD API" ApiWrapper drives (it stood nowhere), written from that caller: it opens the phone's QMI device
// control file, writes QMUX service data units to it and hands each unit read back to the caller's handler.
// Framing (a guess, the one OdmApiWrapper reads from the on-device monitor): service type (uint32, little endian),
// length (uint32, little endian), then the unit.
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface
{
    /// <summary>One unit the device sent: its QMUX service and body.</summary>
    internal sealed class ApiResponse
    {
        internal ApiResponse(byte serviceType, NORRIRA.Core.Data body)
        {
            ServiceType = serviceType;
            Body = body;
        }

        internal byte ServiceType { get; private set; }

        internal NORRIRA.Core.Data Body { get; private set; }
    }
}

namespace NORRIRA.Equipment.Qualcomm.DeviceInterface
{
    using System;
    using System.IO;
    using System.Threading;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;

    internal sealed class Api
    {
        private readonly object sync = new object();
        private Stream device;
        private Thread reader;
        private Action<ApiResponse> handler;

        internal void Start(string fileName, Action<ApiResponse> responseHandler)
        {
            Stop();
            handler = responseHandler;
            device = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
            reader = new Thread(Read) { IsBackground = true, Name = "QCD API reader" };
            reader.Start(device);
        }

        internal void Stop()
        {
            Stream stream = device;
            device = null;
            if (stream != null)
            {
                stream.Dispose();
            }
        }

        internal bool Send(byte serviceType, byte[] data, int length)
        {
            Stream stream = device;
            if (stream == null)
            {
                return false;
            }

            try
            {
                lock (sync)
                {
                    stream.Write(BitConverter.GetBytes((uint)serviceType), 0, 4);
                    stream.Write(BitConverter.GetBytes((uint)length), 0, 4);
                    stream.Write(data, 0, length);
                    stream.Flush();
                }

                return true;
            }
            catch (IOException exception)
            {
                Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Warning, "QCD API send failed: {0}", exception.Message);
                return false;
            }
            catch (ObjectDisposedException)
            {
                return false;
            }
        }

        /// <summary>The device control file tells no service versions; an unknown version is 0.0.</summary>
        internal Version GetVersionForService(byte serviceType)
        {
            return new Version(0, 0);
        }

        private void Read(object state)
        {
            var stream = (Stream)state;
            var header = new byte[8];
            try
            {
                while (ReadFully(stream, header))
                {
                    var body = new byte[BitConverter.ToUInt32(header, 4)];
                    if (!ReadFully(stream, body))
                    {
                        break;
                    }

                    Action<ApiResponse> responseHandler = handler;
                    if (responseHandler != null)
                    {
                        responseHandler(new ApiResponse(header[0], new NORRIRA.Core.Data(body)));
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private static bool ReadFully(Stream stream, byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int count = stream.Read(buffer, read, buffer.Length - read);
                if (count <= 0)
                {
                    return false;
                }

                read += count;
            }

            return true;
        }
    }
}
