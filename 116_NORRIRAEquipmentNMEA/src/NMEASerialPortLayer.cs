namespace NORRIRA.Equipment.NMEA
{
	using System;
	using System.IO;
	using System.IO.Ports;
	using System.Reflection;
	using System.Threading;

	using NORRIRA.Core.Trace;
	using NORRIRA.DataModel;
	using NORRIRA.Equipment.Framework;

	/// <summary>
	/// This class is a layer around the SerialPort and it is responsible for
	/// opening, closing and streaming data to and from the serial port.
	/// </summary>
	internal class NMEASerialPortLayer : SerialPortLayer
	{
		private bool m_isStopping;
		private readonly object m_lock;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="portName">Port name.</param>
		/// <param name="baudRate">Baud rate.</param>
		public NMEASerialPortLayer(string portName, BaudRate baudRate)
			: base(portName, baudRate)
		{
			m_lock = new object();
		}

		/// <summary>
		/// Called when the serial port layer is successfully open, this method overrides the base
		/// SerialPortLayer to catch NMEA TimeOut exceptions on close.
		/// </summary>
		protected override void OnOpen()
		{
			if (SerialPort != null && SerialPort.IsOpen && SerialPort.BaseStream != null)
			{
				Type baseType = SerialPort.BaseStream.GetType();
				EventInfo eventInfo = baseType.GetEvent("Disposed", BindingFlags.Instance | BindingFlags.NonPublic);

				if (eventInfo != null)
				{
					MethodInfo addEvent = eventInfo.GetAddMethod(true);

					if (addEvent != null)
					{
						addEvent.Invoke(SerialPort.BaseStream, new object[] { new SerialDataReceivedEventHandler(NmeaCatchReceiveEvents) });
					}
				}
			}

			base.OnOpen();
		}

		/// <summary>
		/// Catches NMEA Timeout exceptions and closes the serial port.
		/// </summary>
		/// <param name="src">Object.</param>
		/// <param name="e">Serial data received event arguments.</param>
		private void NmeaCatchReceiveEvents(object src, SerialDataReceivedEventArgs e)
		{
			bool gotLock = false;
			try
			{
				Monitor.Enter(m_lock, ref gotLock);

				if (!this.m_isStopping && SerialPort != null)
				{
					try
					{
						int bytesToRead = SerialPort.BytesToRead;
					}
					catch (IOException)
					{
						this.m_isStopping = true;

						Tracer.Write(TraceCategory.Acquisition, TraceEventType.Stop,
							"NMEA Timeout occured closing down port.");

						base.Close();
					}
				}
			}
			finally
			{
				if (gotLock)
				{
					Monitor.Exit(m_lock);
				}
			}
		}
	}
}
