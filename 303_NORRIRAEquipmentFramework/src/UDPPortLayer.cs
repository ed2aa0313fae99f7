using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using System.Net;
using System.Net.Sockets;
using System.Timers;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Framework
{
	/// <summary>
	/// Implementation of <see cref="IPortLayer"/> using UdpClient object.
	/// </summary>
	public class UDPPortLayer : IDisposableImpl, IPortLayer
	{
		/// <summary>
		/// Backing storage for DataReceived event.
		/// </summary>
		private EventHandler<DataReceivedEventArgs> dataReceived;

		/// <summary>
		/// Backing storage for ErrorReceived event.
		/// </summary>
		private EventHandler<ErrorReceivedEventArgs> errorReceived =
			(sender, arg) =>
				{
				};

		/// <summary>
		/// Udp Client.
		/// </summary>
		private UdpClient udpClient;
		/// <summary>
		/// Remote Ip end point.
		/// </summary>
		private IPEndPoint remoteIpEndPoint;
		/// <summary>
		/// Timer not used.
		/// </summary>
		private System.Timers.Timer timer;

		/// <summary>
		/// Used to determine whether to send data.
		/// </summary>
		private bool sendData;

        /// <summary>
        /// The syncronization object.
        /// </summary>
        private readonly object syncRoot;

		/// <summary>
		/// Initialize a new instance of the <see cref="UDPPortLayer"/> class.
		/// </summary>
		public UDPPortLayer(string hostName, int port)
		{
            syncRoot = new object();

			HostName = hostName;
			Port = port;
		}

		private string hostName;
		/// <summary>
		/// Represents the DNS name of the remote Uri. 
		/// </summary>
		public string HostName
		{
			get { return hostName; }
			set { hostName = value; }
		}

		private int port;
		/// <summary>
		/// Gets or sets the remote port.
		/// </summary>
		public int Port
		{
			get { return port; }
			set { port = value; }
		}

		/// <summary>
		/// Closes the <see cref="IPortLayer"/> object.
		/// </summary>
		public void Close()
		{
			StopRead();
			Cleanup();

            if (timer != null)
            {
                timer.Stop();
                timer.Dispose();
                timer = null;
            }
		}

		/// <summary>
		/// Backing storage for Reading property.
		/// </summary>
		private bool reading;
		/// <summary>
		/// Gets or sets whether the <see cref="IPortLayer"/> object is first reading
		/// asynchronously from the port.
		/// </summary>
		public bool Reading
		{
			get { return reading; }
			set { reading = value; }
		}

		/// <summary>
		/// Backing storage for Capacity property.
		/// </summary>
		private int capacity;
		/// <summary>
		/// Gets or sets the port buffer size.
		/// </summary>
		public int Capacity
		{
			get { return capacity; }
			set { capacity = value; }
		}

		/// <summary>
		/// Backing storage for Name property.
		/// </summary>
		private string name;
		/// <summary>
		/// Gets or sets the name of the <see cref="IPortLayer"/> object.
		/// </summary>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Binds the Udp client to the end point and starts receiving.
		/// </summary>
		/// <returns>Return Udp is open or not.</returns>
		public bool Open()
		{
            lock (this.syncRoot)
            {
                if (udpClient != null)
                {
                    Trace(TraceEventType.Warning, "The UDP port {0} has already been open.", Port);
                    return false;
                }

                if (remoteIpEndPoint != null)
                {
                    Trace(TraceEventType.Warning, "The UDP port {0} is already in use.", Port);
                    return false;
                }

                var ipAddress = IPAddress.Parse(HostName);
                remoteIpEndPoint = new IPEndPoint(ipAddress, Port);

                udpClient = new UdpClient();
                udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                udpClient.ExclusiveAddressUse = false;
                udpClient.Client.Bind(remoteIpEndPoint);

                var udpState = new UdpState
                {
                    IpEndPoint = remoteIpEndPoint,
                    UdpClient = udpClient
                };
                try
                {
                    udpClient.BeginReceive(new AsyncCallback(UdpDataReceiver), udpState);
                }
                catch (Exception er)
                {
                    Trace(TraceEventType.Error, "Cannot bind udp port. {0}", er);

                    return false;
                }
            }

			// Waiting for playback service start, avoid losing first several messages.
			Thread.Sleep(100);

			return true;
		}

		/// <summary>
		/// Not implemented.
		/// </summary>
		/// <returns>False.</returns>
		public bool Write(byte[] buffer, int offset, int count)
		{
			return false;
		}

		/// <summary>
		/// Not implemented.
		/// </summary>
		/// <returns>False.</returns>
		public bool Write(string text)
		{
			return false;
		}

		/// <summary>
		/// Start receive Udp data package.
		/// </summary>
		public void StartRead()
		{
			sendData = true;
		}

		/// <summary>
		/// Stop receive Udp data package.
		/// </summary>
		public void StopRead()
		{
			sendData = false;
		}

		/// <summary>
		/// Not implemented.
		/// </summary>
		public void DiscardInBuffer()
		{
		}

		/// <summary>
		/// Not implemented.
		/// </summary>
		public void DiscardOutBuffer()
		{
		}

		/// <summary>
		/// DataReceived event interface.
		/// </summary>
		public event EventHandler<DataReceivedEventArgs> DataReceived
		{
			add
			{
				EventHandler<DataReceivedEventArgs> handler = dataReceived;
				EventHandler<DataReceivedEventArgs> assumed;

				do
				{
					assumed = handler;
					EventHandler<DataReceivedEventArgs> combined =
						(EventHandler<DataReceivedEventArgs>)Delegate.Combine(assumed, value);
					handler = Interlocked.CompareExchange(ref dataReceived, combined, assumed);
				} while (handler != assumed);
			}

			remove
			{
				EventHandler<DataReceivedEventArgs> handler = dataReceived;
				EventHandler<DataReceivedEventArgs> assumed;

				do
				{
					assumed = handler;
					var removed = (EventHandler<DataReceivedEventArgs>)Delegate.Remove(assumed, value);
					handler = Interlocked.CompareExchange(ref dataReceived, removed, assumed);
				} while (handler != assumed);
			}
		}

		/// <summary>
		/// ErrorReceived event interface.
		/// </summary>
		public event EventHandler<ErrorReceivedEventArgs> ErrorReceived
		{
			add
			{
				EventHandler<ErrorReceivedEventArgs> handler = errorReceived;
				EventHandler<ErrorReceivedEventArgs> assumed;

				do
				{
					assumed = handler;
					EventHandler<ErrorReceivedEventArgs> combined =
						(EventHandler<ErrorReceivedEventArgs>)Delegate.Combine(assumed, value);
					handler = Interlocked.CompareExchange(ref errorReceived, combined, assumed);
				} while (handler != assumed);
			}

			remove
			{
				EventHandler<ErrorReceivedEventArgs> handler = errorReceived;
				EventHandler<ErrorReceivedEventArgs> assumed;

				do
				{
					assumed = handler;
					var removed = (EventHandler<ErrorReceivedEventArgs>)Delegate.Remove(assumed, value);
					handler = Interlocked.CompareExchange(ref errorReceived, removed, assumed);
				} while (handler != assumed);
			}
		}

		/// <summary>
		/// Overridden to free managed and/or unmanaged resources for the <see cref="IDisposableImpl"/> object.
		/// </summary>
		/// <param name="disposing">The value <b>true</b> if managed resources should be disposed; otherwise, <b>false</b> if only unmanaged resources should be disposed.</param>
		protected override void OnDispose(bool disposing)
		{
			if (disposing)
				Cleanup();
		}

		/// <summary>
		/// Raise the Close event.
		/// </summary>
		protected void OnClose()
		{
			Cleanup();
		}

		/// <summary>
		/// Call when a Open is called.
		/// </summary>
		protected virtual void OnOpen()
		{
		}

		/// <summary>
		/// Free resources.
		/// </summary>
		private void Cleanup()
		{
            lock (this.syncRoot)
            {
                if (udpClient != null)
                {
                    Trace(TraceEventType.Verbose, "UDPPortLayer.Cleanup()", new object[] { });
                    try
                    {
                        udpClient.Close();
                        udpClient = null;
                    }
                    catch (ArgumentNullException argNullEx)
                    {
                        Trace(TraceEventType.Error, "UDP port {0} could not free resource for the request: {1}", Port, argNullEx.Message);
                    }
                    catch (ArgumentException argEx)
                    {
                        Trace(TraceEventType.Error, "UDP port {0} could not be closed, one of the method's argument is not valid: {1}", Port, argEx.Message);
                    }
                    catch (InvalidOperationException ioEx)
                    {
                        Trace(TraceEventType.Warning, "Error from UdpClient.Close method, {0}, reason:{1}", Port, ioEx.Message);
                    }
                    catch (System.IO.IOException ioEx)
                    {
                        Trace(TraceEventType.Warning, "Error from UdpClient.Close method, {0}, reason:{1}", Port, ioEx.Message);
                    }

                }
            }
		
		}

		/// <summary>
		///  Asynchronous Udp receiver: raises DataReceived while reading is enabled
		///  and starts the next receive.
		/// </summary>
		/// <param name="result"></param>
		private void UdpDataReceiver(IAsyncResult result)
		{
            lock (this.syncRoot)
            {
                if (udpClient == null)
                    return;

                var client = ((UdpState)(result.AsyncState)).UdpClient;
                var endPoint = ((UdpState)(result.AsyncState)).IpEndPoint;
                if (client == null)
                {
                    Trace(TraceEventType.Error, "Error in UDP Receiver, udpClient is null.");
                    return;
                }
                if (endPoint == null)
                {
                    Trace(TraceEventType.Error, "Error in UDP Receiver, endPoint is null.");
                    return;
                }

                try
                {
                    byte[] datagram = client.EndReceive(result, ref endPoint);
                    if (sendData && dataReceived != null)
                    {
                        var dataReceivedEventArgs = DataReceivedEventArgs.Create(datagram);
                        dataReceived(this, dataReceivedEventArgs);
                    }

                    var udpState = new UdpState
                    {
                        IpEndPoint = remoteIpEndPoint,
                        UdpClient = udpClient
                    };

                    udpClient.BeginReceive(new AsyncCallback(UdpDataReceiver), udpState);
                }
                catch (ObjectDisposedException objDisEx)
                {
                    Trace(TraceEventType.Verbose, "ObjectDisposedException from UDP message receiver: {0}", objDisEx.Message);
                }
                catch (Exception err)
                {
                    Trace(TraceEventType.Error, "Error in UDP Receiver, {0}", err);
                }
            }
		}

		/// <summary>
		/// Trace message into log.
		/// </summary>
		/// <param name="traceEventType">The type of event that has caused the trace.</param>
		/// <param name="format">A format string that contains zero or more format items, which correspond to objects in the <paramref name="arguments"/> array.</param>
		/// <param name="arguments">An <see cref="T:System.Object"/> array that contains zero or more objects to format.</param>
		private void Trace(TraceEventType traceEventType, string format, params object[] arguments)
		{
			string message = string.Format(
				CultureInfo.InvariantCulture,
				"Port {0} {2}", HostName, Port, format);
			Tracer.Write(TraceCategory.Equipment, traceEventType, message, arguments);
		}

		/// <summary>
		/// Store Udp connection informaton.
		/// </summary>
		internal class UdpState
		{
			/// <summary>
			/// Store UdpClient instance.
			/// </summary>
			private UdpClient udpClient;
			/// <summary>
			/// Store IP End point.
			/// </summary>
			private IPEndPoint ipEndPoint;
				
			/// <summary>
			/// Get or set UdpClient.
			/// </summary>
			internal UdpClient UdpClient
			{
				get { return udpClient; }
				set { udpClient = value; }
			}

			/// <summary>
			/// Get or set Remote IP end point.
			/// </summary>
			internal IPEndPoint IpEndPoint
			{
				get { return ipEndPoint; }
				set { ipEndPoint = value; }
			}
		
		}
	}

}
