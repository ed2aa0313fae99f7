/*
 * Discovers scanners on the local network over UDP port 5000. ReceiverThread creates and binds the
 * shared static socket and polls it until stopped, and ScanForTheScanner sends its broadcast
 * through that same socket, so it can send only while the receiver runs. A reply from another host
 * that carries a fixed byte signature is added to the connection list, true is posted to
 * ScannerReplied and the loop stops. CloseSocket only clears the running flag, after which the
 * receiver's finally block closes the socket.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Caltavel.Extensions;
using NORRIRA.Equipment.Caltavel.Messages;
using System.Threading;
using Microsoft.Ccr.Core;
using NORRIRA.Core;
using NORRIRA.Equipment.Caltavel.Port;
using NORRIRA.Equipment.Caltavel.Utilities;

namespace NORRIRA.Equipment.Caltavel
{
    /// <summary>
    /// This is a class to scan for IP address of Caltavel scanner
    /// </summary>
    class ScannerIdentifier: IDisposableImpl
    {
        /// <summary>
        /// Static, so the loop flag and the socket are shared by all instances, and clearing the
        /// flag from any thread ends the receive loop after its next 10 ms sleep.
        /// </summary>
        private static bool isRunning = false;
        private static Socket sock = null; //to scan for the IP address
        private List<ScannerConnectionInfo> scannerConnectInfoList;
        /// <summary>
        /// Must be assigned before a matching reply arrives, because ReceiverThread posts to it
        /// without a null check.
        /// </summary>
        private Port<bool> scannerReplied; //used in CCR to indicate scanner responded to IP request
        /// <summary>
        /// When true, packets from this host's own address are accepted too, which lets a local
        /// sender act as a scanner.
        /// </summary>
        private static bool unitTest;

        public ScannerIdentifier()
        {
            scannerConnectInfoList = new List<ScannerConnectionInfo>();
        }

        #region Public function


        /// <summary>
        /// This function sends to a specified IP address a message to scan for active scanner
        /// <param name="address">this is the IP address, note the port number is always 5000</param>
        /// </summary>
        internal static void ScanForTheScanner(IPAddress address)
        {
            IPEndPoint ipep;
            IMessage requestMsg = new ScanForScanner();
            ipep = new IPEndPoint(address, 5000);
            // sock is null until ReceiverThread creates it and again after its finally block, so
            // outside that window the request is not sent and nothing reports it.
            if (sock != null)
            {
                // Broadcast must be enabled on the socket before SendTo may target a broadcast
                // address, otherwise SendTo throws SocketException.
                sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);                
                sock.SendTo(requestMsg.Request.GetInternalData(), ipep);
                CaltavelPortLogger.WriteToFile("Scanner request sent");
                CaltavelPortLogger.WriteToPortLogFile(requestMsg.Request.GetInternalData(), requestMsg.Request.Count, true);
            }

        }
        internal static void CloseSocket(  )
        {            
            // Only clears the flag, and the socket is closed later by ReceiverThread's finally
            // block once its loop sees the change.
            isRunning = false;            
        }
        internal static string GetMyIP()
        {
            IPHostEntry host;
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                // Keeps the first address whose text has a dot, which is an IPv4 dotted address
                // rather than a colon-separated IPv6 one, and returns null when there is none.
                if (ip.ToString().Contains(".") == true)
                {
                    return ip.ToString();
                }
            }
            return null;
        }
        internal void ReceiverThread()
        {
            int size = 0;
            isRunning = true;
            try
            {
                //NOTE:
                //We open binding on port 5000
                //so our send can go from any port (usually random system specified)
                //and we can expect the micro to respond to our broadcast on port 5000 as well.
                sock = new Socket(
                        AddressFamily.InterNetwork,
                        SocketType.Dgram,
                        ProtocolType.Udp);
                Thread.Sleep(50);   //let it bind
                {
                    //bind to local ip to listen for messages
                    IPEndPoint local = new IPEndPoint(IPAddress.Any, 5000);
                    if (sock != null)
                    {
                        // Binds port 5000 on all interfaces, and a SocketException here, such as
                        // when the port is already bound, is caught below and ends the thread.
                        sock.Bind(local);

                        //ensure that we can receive messages sent from anywhere
                        EndPoint whocameCalling = local;

                        // Every receive reuses this 1024-byte buffer, and only its first size
                        // bytes belong to the current datagram.
                        byte[] recBuff = new byte[1024];
                        while (isRunning == true)
                        {   
                            // Drains every datagram already queued before sleeping, so a burst of
                            // replies is handled in one pass.
                            while (sock != null && sock.Available > 0	)
                            {
                                size = sock.ReceiveFrom(recBuff, ref whocameCalling);
                                if (size > 0)
                                {
                                    CaltavelPortLogger.WriteToPortLogFile(recBuff, size, false);
                                    // Drops packets whose sender text contains this host's IPv4
                                    // address, such as the echo of our own broadcast, unless
                                    // UnitTest is set; a null from GetMyIP makes Contains throw
                                    // ArgumentNullException, logged below.
                                    if (whocameCalling.ToString().Contains(GetMyIP()) == false || size <= 0 || UnitTest == true)
                                    {                                                                                
                                        // The scanner is recognized by a fixed six-byte signature
                                        // found anywhere in the buffer, with the search starting
                                        // at index 0.
                                        if (Utility.FindPatternInArray(recBuff, new byte[] { 0x41, 0x6e, 0x64, 0x72, 0x65, 0x77 }, 0) != -1)
                                        {
                                            //want to know if other non scanner may also respond, so we need to show
                                            ScannerConnectionInfo ci = new ScannerConnectionInfo();                                            
                                            ci.IPandPort = whocameCalling.ToString();
                                            scannerConnectInfoList.AddIfNotPresent(ci);
                                            
                                            //found scanner, exit now
                                            CaltavelPortLogger.WriteToFile("Found scanner");
                                            // Clearing the flag before break makes the outer loop
                                            // exit right after the inner one, so only the first
                                            // matching reply is recorded.
                                            isRunning = false;
                                            ScannerReplied.Post(true);
                                            break;                                        
                                        }                                        
                                    }                                    
                                }                     
                            }
                            Thread.Sleep(10);   //let the time slice be used to send packets
                        }
                    }
                }
            }
            catch (ArgumentNullException aaa)
            {
                // Every catch only traces the message, nothing is posted to ScannerReplied on
                // these paths, and the finally block still releases the socket.
                Tracer.Write(TraceCategory.UserManagement, TraceEventType.Critical, "ReceiverThread()/ArgumentNullException Exception: {0}", aaa.Message);
            }
            catch (ArgumentOutOfRangeException bbb)
            {
                Tracer.Write(TraceCategory.UserManagement, TraceEventType.Critical, "ReceiverThread()/ArgumentOutOfRangeException Exception: {0}", bbb.Message);
            }
            catch (SocketException sss)
            {
                Tracer.Write(TraceCategory.UserManagement, TraceEventType.Critical, "ReceiverThread()/SocketException Exception: {0}", sss.Message);
            }
            catch (ObjectDisposedException ooo)
            {
                Tracer.Write(TraceCategory.UserManagement, TraceEventType.Critical, "ReceiverThread()/ObjectDisposedException Exception: {0}", ooo.Message);
            }
            catch (ThreadAbortException aborted)
            {
                Tracer.Write(TraceCategory.UserManagement, TraceEventType.Critical, "ReceiverThread()/ThreadAbortException Exception: {0}", aborted.Message);
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.UserManagement, TraceEventType.Critical, "ReceiverThread()/Exception: {0}", e.Message);
            }
            finally
            {
                if (sock != null)
                {
                    // clean up the socket
                    sock.Shutdown(SocketShutdown.Both);
                    sock.Close();
                    // Nulling the static socket makes later ScanForTheScanner calls skip sending
                    // until ReceiverThread runs again.
                    sock = null;
                }
            }
        }
        #endregion
        #region Public properties
        internal Port<bool> ScannerReplied
        {
            get { return scannerReplied; }
            set { scannerReplied = value; }
        }

        internal List<ScannerConnectionInfo> TheScannerConnectInfoList
        {
            get
            {
                return scannerConnectInfoList;
            }
        }
        internal static bool UnitTest
        {
            get { return unitTest; }
            set { unitTest = value; }
        }
        #endregion
        #region Protected methods
        protected override void OnDispose(bool disposing)
        {
            // Disposal only traces and neither stops the receive loop nor closes the socket.
            if (disposing == true)
            {
                Tracer.Write(TraceCategory.UserManagement, TraceEventType.Critical, "Disposed ScannerIdentifier()");
            }
        }
        #endregion
    }
}
