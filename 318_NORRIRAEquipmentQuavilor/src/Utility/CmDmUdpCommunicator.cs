/*
 * Checks over UDP on the loopback interface whether a local CM endpoint answers an init request.
 * IsCmActive binds a socket to port 2251 and starts a BackgroundWorker that blocks reading one
 * datagram. It then sends a fixed 9-byte request to port 2201 through SendToCm and waits up to
 * waitTime for the worker to signal a reply whose first four bytes match the init response.
 * Because the socket is bound before the request goes out, a fast reply is queued instead of lost.
 * The caught argument, disposal, state and socket errors come back as false or 0 rather than as
 * exceptions.
 */
namespace NORRIRA.Equipment.Quavilor.Utility
{
    using System;
    using System.ComponentModel;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;

    internal class CmDmUdpCommunicator
    {
        /// <summary>
        /// Requests go out to this port, and IsCmActive listens for replies on DmReceivePortNumber.
        /// </summary>
        private const int CmReceivePortNumber = 2201;
        private const int DmReceivePortNumber = 2251;

        private const int LinkStateWaitInterval = 2000;

        internal CmDmUdpCommunicator()
        {
        }

        internal static bool IsCmActive(TimeSpan waitTime)
        {
            Boolean returnValue = false;

            try
            {
                using (var soUdp = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                {
                    IPEndPoint receiveEndPoint = new IPEndPoint(IPAddress.Loopback, DmReceivePortNumber);
                    // ReuseAddress lets this bind share port 2251 with another socket that is
                    // already bound there.
                    soUdp.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    soUdp.Bind(receiveEndPoint);

                    using (ManualResetEvent done = new ManualResetEvent(false))
                    {
                        // The worker reads exactly one datagram, and only a matching one sets
                        // done. Any other first datagram leaves done unset, so the wait runs out
                        // and the result is false.
                        var worker = new BackgroundWorker();
                        worker.DoWork += (sender, e) =>
                            {
                                var point = e.Argument as IPEndPoint;
                                if (point != null)
                                {
                                    byte[] receiveBuffer = new byte[256];
                                    // The endpoint passed in through e.Argument only seeds
                                    // remoteEndPoint; ReceiveFrom overwrites it with the sender's
                                    // address.
                                    EndPoint remoteEndPoint = point;
                                    int receivedBytes = soUdp.ReceiveFrom(receiveBuffer, ref remoteEndPoint);

                                    // A reply needs more than 4 bytes, so a datagram holding only
                                    // the four header bytes does not count. Only the first four of
                                    // the 7-byte response buffer are compared.
                                    if (receivedBytes > 4)
                                    {
                                        byte[] receiveInitRespBytes = GetInitResponseBuffer();
                                        if ((receiveBuffer[0] == receiveInitRespBytes[0]) && (receiveBuffer[1] == receiveInitRespBytes[1]) &&
                                            (receiveBuffer[2] == receiveInitRespBytes[2]) && (receiveBuffer[3] == receiveInitRespBytes[3]))
                                        {
                                            done.Set();
                                        }
                                    }
                                }
                            };
                        // The bound endpoint becomes e.Argument; if it were not an IPEndPoint, the
                        // worker would return without reading.
                        worker.RunWorkerAsync(receiveEndPoint);

                        // The byte count from SendToCm is ignored, so a failed send shows up only
                        // as a timeout and a false result.
                        SendToCm(GetInitRequestBuffer());

                        // This returns true only if done was set within waitTime. A negative
                        // waitTime other than -1 ms throws ArgumentOutOfRangeException, which is
                        // caught below and gives false.
                        returnValue = done.WaitOne(waitTime, false);

                        // Closing the socket ends a still-blocked ReceiveFrom with an exception.
                        // BackgroundWorker captures that exception for RunWorkerCompleted, so it
                        // does not reach this method.
                        soUdp.Close();
                    }
                }
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (ArgumentNullException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
            }
            catch (SocketException)
            {
            }

            return returnValue;
        }

        /// <summary>
        /// Sends buffer as one datagram to loopback port 2201 and returns the number of bytes sent,
        /// or 0 if one of the caught exceptions occurs. Callers must pass a non-null buffer,
        /// because buffer.Length is read here.
        /// </summary>
        internal static int SendToCm(byte[] buffer)
        {
            int returnValue = 0;

            try
            {
                IPEndPoint sendEndPoint = new IPEndPoint(IPAddress.Loopback, CmReceivePortNumber);
                using (UdpClient udpClient = new UdpClient())
                {
                    udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    // Connect on a UDP client only sets the default destination and does no
                    // handshake, so a successful send does not mean anything is listening.
                    udpClient.Connect(sendEndPoint);

                    returnValue = udpClient.Send(buffer, buffer.Length);
                    udpClient.Close();
                }
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (ArgumentNullException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
            }
            catch (SocketException)
            {
            }

            return returnValue;
        }

        /// <summary>
        /// Builds the fixed 9-byte request that IsCmActive sends. A new array is made on each call,
        /// so a caller may change it without side effects.
        /// </summary>
        private static byte[] GetInitRequestBuffer()
        {
            var returnBuffer = new byte[9];

            returnBuffer[0] = 0x20;
            returnBuffer[1] = 0x01;
            returnBuffer[2] = 0x33;
            returnBuffer[3] = 0x01;
            returnBuffer[4] = 0x00;
            returnBuffer[5] = 0x02;
            returnBuffer[6] = 0x00;
            returnBuffer[7] = 0x01;
            returnBuffer[8] = 0x02;

            return returnBuffer;
        }

        /// <summary>
        /// Returns a 7-byte array with only the first four bytes set and the rest left at their
        /// default; IsCmActive compares only those four bytes against the reply.
        /// </summary>
        private static byte[] GetInitResponseBuffer()
        {
            var returnBuffer = new byte[7];

            returnBuffer[0] = 0x20;
            returnBuffer[1] = 0x33;
            returnBuffer[2] = 0x01;
            returnBuffer[3] = 0x02;

            return returnBuffer;
        }
    }
}
