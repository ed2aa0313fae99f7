// Stand-in for the native Melvovo device control client (sqndcc, linked into the mixed-mode
// NORRIRAEquipmentMelvovoApiWrapper assembly), which is not on this machine. It talks to a Melvovo daemon over TCP at the
// host and port it is started with, in a plain request/answer form of its own (the native client's wire form is not
// known): a request is an operation byte, the device handle and one argument (each a little-endian int32); the answer
// is a status, a value and the length of the bytes that follow (each a little-endian int32), then those bytes.
// Operations: 1 get device (value: its handle, 0 for none), 2 release device, 3 set radio state (argument 1 on, 0 off),
// 4 get radio state (value 1 on), 5 enable event (argument: the event id), 6 disable all events, 7 execute command
// (argument: the command; bytes: its response record). Without a daemon, starting answers "not connected", no device
// is handed out, and every device call answers "not connected". Events and notifications pushed by a daemon are not
// received.

using System;
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;

public static unsafe class SqnDcc
{
    public const int Ok = 0;
    public const int NotConnected = -1;

    const int ConnectTimeoutMs = 3000;

    static readonly object sync = new object();
    static TcpClient client;
    static NetworkStream stream;

    /// <summary>Connects to the daemon at host:port.</summary>
    public static int Start(string host, int port)
    {
        lock (sync)
        {
            Close();
            var connecting = new TcpClient();
            try
            {
                if (!connecting.ConnectAsync(host, port).Wait(ConnectTimeoutMs))
                {
                    connecting.Close();
                    return NotConnected;
                }
            }
            catch (AggregateException)
            {
                connecting.Close();
                return NotConnected;
            }
            catch (SocketException)
            {
                connecting.Close();
                return NotConnected;
            }
            client = connecting;
            stream = client.GetStream();
            return Ok;
        }
    }

    public static string Describe(int status)
    {
        return status == Ok ? "OK" : "Melvovo daemon not connected";
    }

    public static void Stop()
    {
        lock (sync)
        {
            Close();
        }
    }

    /// <summary>The handle of the daemon's device, or null when there is none.</summary>
    public static void* GetDevice()
    {
        int value;
        byte[] data;
        return Request(1, null, 0, out value, out data) == Ok ? (void*)new IntPtr(value) : null;
    }

    public static void ReleaseDevice(void* device)
    {
        int value;
        byte[] data;
        Request(2, device, 0, out value, out data);
    }

    public static int SetRadioState(void* device, bool enabled)
    {
        int value;
        byte[] data;
        return Request(3, device, enabled ? 1 : 0, out value, out data);
    }

    public static int GetRadioState(void* device, bool* enabled)
    {
        int value;
        byte[] data;
        int status = Request(4, device, 0, out value, out data);
        *enabled = status == Ok && value != 0;
        return status;
    }

    public static int EnableEvent(void* device, int eventId)
    {
        int value;
        byte[] data;
        return Request(5, device, eventId, out value, out data);
    }

    public static int DisableAllEvents(void* device)
    {
        int value;
        byte[] data;
        return Request(6, device, 0, out value, out data);
    }

    /// <summary>Runs a command on the device; on success its response record is at *data, *length bytes long
    /// (native memory the caller frees with Marshal.FreeHGlobal).</summary>
    public static int Execute(void* device, int command, void** data, int* length)
    {
        *data = null;
        *length = 0;
        int value;
        byte[] record;
        int status = Request(7, device, command, out value, out record);
        if (status == Ok && record.Length > 0)
        {
            IntPtr block = Marshal.AllocHGlobal(record.Length);
            Marshal.Copy(record, 0, block, record.Length);
            *data = (void*)block;
            *length = record.Length;
        }
        return status;
    }

    static int Request(byte operation, void* device, int argument, out int value, out byte[] data)
    {
        value = 0;
        data = new byte[0];
        lock (sync)
        {
            if (stream == null || (operation != 1 && device == null))
            {
                return NotConnected;
            }
            try
            {
                var request = new byte[9];
                request[0] = operation;
                BitConverter.GetBytes((int)(long)device).CopyTo(request, 1);
                BitConverter.GetBytes(argument).CopyTo(request, 5);
                stream.Write(request, 0, request.Length);

                byte[] head = Read(12);
                int status = BitConverter.ToInt32(head, 0);
                value = BitConverter.ToInt32(head, 4);
                data = Read(BitConverter.ToInt32(head, 8));
                return status;
            }
            catch (IOException)
            {
                Close();
                return NotConnected;
            }
        }
    }

    static byte[] Read(int count)
    {
        var buffer = new byte[count];
        for (int read = 0, n; read < count; read += n)
        {
            if ((n = stream.Read(buffer, read, count - read)) == 0)
            {
                throw new IOException("The Melvovo daemon closed the connection.");
            }
        }
        return buffer;
    }

    static void Close()
    {
        if (client != null)
        {
            client.Close();
        }
        client = null;
        stream = null;
    }
}
