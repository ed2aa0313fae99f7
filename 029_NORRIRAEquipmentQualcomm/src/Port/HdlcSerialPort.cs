namespace NORRIRA.Equipment.Qualcomm.Port
{
    using System;
    using System.IO;
    using System.IO.Ports;
    using System.Threading.Tasks;
    using DataModel;
    using Core.Trace;

    /// <summary>
    /// Qualcomm DM port based on the framework serial port
    /// </summary>
    /// <remarks>
    /// Support for various devices and HDLC port variants
    /// </remarks>
    public class HdlcSerialPort : HdlcBase
    {
        private const int DefaultBufferSize = 4096;
        private SerialPort port;

        private BaudRate portBaudRate;
        private string portName;
        private Core.Data portBuffer;
        private Stream portStream;

        /// <summary>
        /// Initializes a new serial port
        /// </summary>
        /// <param name="portName">device name to use</param>
        public HdlcSerialPort(string portName)
            : this(portName, BaudRate.Baud115200)
        {
        }

        /// <summary>
        /// Initializes a new serial port
        /// </summary>
        /// <param name="portName">device name to use</param>
        /// <param name="baudRate">speed of port</param>
        public HdlcSerialPort(string portName, BaudRate baudRate)
            : this(portName, baudRate, DefaultBufferSize)
        {
        }

        /// <summary>
        /// Initializes a new serial port
        /// </summary>
        /// <param name="portName">device name to use</param>
        /// <param name="baudRate">speed of port</param>
        /// <param name="bufferSize">Size of buffer</param>
        public HdlcSerialPort(string portName, BaudRate baudRate, int bufferSize)
        {
            this.PortName = portName;
            this.PortBaudRate = baudRate;
            this.PortBuffer = new Core.Data(bufferSize);
        }

        /// <summary>
        /// Gets if the port is up and operational
        /// </summary>
        public override bool IsActivated
        {
            get
            {
                if (this.Port == null)
                {
                    return false;
                }

                return this.Port.IsOpen;
            }
        }

        /// <summary>
        /// Dispose resources held
        /// </summary>
        /// <param name="disposing">indicates that dispose is called directly or from destructor</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing == false)
            {
                return;
            }

            if (this.IsActivated)
            {
                this.Deactivate();
            }
        }

        /// <summary>
        /// Start the port in IO mode
        /// </summary>
        /// <returns>true if port started</returns>
        protected override bool OnActivate()
        {
            this.PortBuffer.Clear();
            if (this.CreatePort())
            {
                if (this.OpenPort())
                {
                    try
                    {
                        this.PortStream = this.Port.BaseStream;
                    }
                    catch (Exception e) when (e is InvalidOperationException)
                    {
                        Tracer.Write(TraceCategory.SerialPort, TraceEventType.Error, Resource.SerialPort_Open_Exception, this.PortName, e.Message);
                        this.PortStream = null;
                    }
                }
            }

            return this.BeginRead();
        }

        /// <summary>
        /// Deactivate IO
        /// </summary>
        protected override void OnDeactivate()
        {
            this.PortBuffer.Clear();
            this.PortStream = null;
            this.ClosePort();
        }

        /// <summary>
        /// Write a frame without escape sequences
        /// </summary>
        /// <param name="frame">data to be written</param>
        protected override void OnWrite(Core.Data frame)
        {
            try
            {
                this.Port.Write(frame.GetInternalData(), 0, frame.Count);
            }
            catch (ArgumentException e)
            {
                Tracer.Write(TraceCategory.SerialPort, TraceEventType.Error, Resource.SerialPort_Port_Write_Exception, this.PortName, e.Message);
            }
            catch (InvalidOperationException e)
            {
                Tracer.Write(TraceCategory.SerialPort, TraceEventType.Error, Resource.SerialPort_Port_Write_Access_Exception, this.PortName, e.Message);
            }
            catch (System.Reflection.TargetInvocationException e)
            {
                Tracer.Write(TraceCategory.SerialPort, TraceEventType.Error, Resource.SerialPort_Port_Write_Invocation_Exception, this.PortName, e.Message);
            }
        }

        /// <summary>
        /// Frame data has been received
        /// </summary>
        /// <param name="result">task which receives the data</param>
        protected override void OnPortData(Task<int> result)
        {
            if (this.IsActivated && this.EndRead(result))
            {
                this.SendData(this.PortBuffer);
                this.BeginRead();
            }
        }

        /// <summary>
        /// Something is broken - flush resources - make ready for re-activation
        /// </summary>
        /// <returns>true if port was deactivated in orderly fashion</returns>
        /// <remarks>
        /// This method is not allowed to throw any exception. It is only invoked from internal callers
        /// for some simple clean-up operations.
        /// </remarks>
        protected virtual bool Abort()
        {
            this.SendPortError();

            if (this.PortStream != null)
            {
                try
                {
                    this.PortStream.Dispose();
                }
                catch (Exception e) when (e is UnauthorizedAccessException)
                {
                    Tracer.Write(TraceCategory.SerialPort, TraceEventType.Error, Resource.SerialPort_Stream_Close_Exception, this.PortName, e.Message);
                }
                catch (Exception e) when (e is System.Reflection.TargetInvocationException)
                {
                    Tracer.Write(TraceCategory.SerialPort, TraceEventType.Error, Resource.SerialPort_Stream_Close_Invocation_Exception, this.PortName, e.Message);
                }

                this.PortStream = null;
            }

            if (this.Port != null)
            {
                this.ClosePort();
                this.Port.Dispose();
                this.Port = null;
            }

            return true;
        }

        /// <summary>
        /// Create the serial port for IO operations
        /// </summary>
        /// <returns>true if port successfully created</returns>
        protected virtual bool CreatePort()
        {
            var success = true;

            if (this.Port == null)
            {
                try
                {
                    this.Port = new SerialPort(this.PortName, (int)this.PortBaudRate);
                }
                catch (Exception e) when (e is IOException)
                {
                    Tracer.Write(TraceCategory.SerialPort, TraceEventType.Error, Resource.SerialPort_Create_Exception, this.PortName, e.Message);
                    success = false;
                }
            }
                
            return success;
        }

        /// <summary>
        /// Open port for I/O operations
        /// </summary>
        /// <returns>true if port was successfully opened</returns>
        protected virtual bool OpenPort()
        {
            var success = true;

            if (this.Port != null)
            {
                try
                {
                    this.Port.Open();
                }
                catch (Exception e) when (e is IOException)
                {
                    Tracer.Write(TraceCategory.SerialPort, TraceEventType.Error, Resource.SerialPort_Open_Exception, this.PortName, e.Message);
                    success = false;
                }
                catch (Exception e) when (e is InvalidOperationException)
                {
                    Tracer.Write(TraceCategory.SerialPort, TraceEventType.Error, Resource.SerialPort_Open_Invocation_Exception, this.PortName, e.Message);
                    success = false;
                }
                catch (Exception e) when (e is System.Reflection.TargetInvocationException)
                {
                    Tracer.Write(TraceCategory.SerialPort, TraceEventType.Error, Resource.SerialPort_Open_Invocation_Exception, this.PortName, e.Message);
                    success = false;
                }
            }

            return success;
        }

        /// <summary>
        /// Close the port after I/O operations
        /// </summary>
        /// <returns>true if port was successfully closed</returns>
        protected virtual bool ClosePort()
        {
            var success = true;

            if (this.Port != null)
            {
                try
                {
                    if (this.IsActivated)
                    {
                        this.Port.Close();
                    }
                }
                catch (Exception e) when (e is IOException)
                {
                    Tracer.Write(TraceCategory.SerialPort, TraceEventType.Error, Resource.SerialPort_Close_Exception, this.PortName, e.Message);
                    success = false;
                }
                catch (Exception e) when (e is InvalidOperationException)
                {
                    Tracer.Write(TraceCategory.SerialPort, TraceEventType.Error, Resource.SerialPort_Close_Invocation_Exception, this.PortName, e.Message);
                    success = false;
                }
                catch (Exception e) when (e is System.Reflection.TargetInvocationException)
                {
                    Tracer.Write(TraceCategory.SerialPort, TraceEventType.Error, Resource.SerialPort_Close_Invocation_Exception, this.PortName, e.Message);
                    success = false;
                }
            }

            return success;
        }

        /// <summary>
        /// Initiate Read of data from stream
        /// </summary>
        /// <returns>true if receiver is started</returns>
        protected virtual bool BeginRead()
        {
            var success = true;

            if (this.PortStream != null && this.PortBuffer != null)
            {
                success = this.BeginRead(this.PortStream, this.PortBuffer, this.PortName);

                if (success == false)
                {
                    success = !this.Abort();
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// End read from base stream asynchronously
        /// </summary>
        /// <param name="result">task to complete</param>
        /// <returns>true if receiver is still active</returns>
        protected virtual bool EndRead(Task<int> result)
        {
            var success = true;

            if (this.PortStream != null)
            {
                try
                {
                    this.PortBuffer.Count = result.Result;
                }
                catch (AggregateException ex)
                {
                    ex.Handle(
                    e =>
                    {
                        if (e is IOException)
                        {
                            Tracer.Write(TraceCategory.SerialPort, TraceEventType.Error, Resource.SerialPort_Read_Exception, this.PortName, e.Message);
                            this.PortBuffer.Count = 0;
                            success = !this.Abort();
                            return true;
                        }
                        else if (e is System.Reflection.TargetInvocationException)
                        {
                            Tracer.Write(TraceCategory.SerialPort, TraceEventType.Error, Resource.SerialPort_Read_Invocation_Exception, this.PortName, e.Message);
                            this.PortBuffer.Count = 0;
                            success = !this.Abort();
                            return true;
                        }

                        return false;
                    });
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Gets or sets software serial port for I/O operations
        /// </summary>
        protected SerialPort Port
        {
            get { return this.port; }
            set { this.port = value; }
        }

        /// <summary>
        /// Gets or sets speed of serial port
        /// </summary>
        protected BaudRate PortBaudRate
        {
            get { return this.portBaudRate; }
            set { this.portBaudRate = value; }
        }

        /// <summary>
        /// Gets or sets name of serial port
        /// </summary>
        protected string PortName
        {
            get { return this.portName; }
            set { this.portName = value; }
        }

        /// <summary>
        /// Gets or sets data buffer used by serial port
        /// </summary>
        protected Core.Data PortBuffer
        {
            get { return this.portBuffer; }
            set { this.portBuffer = value; }
        }

        /// <summary>
        /// Gets or sets stream used by the serial port
        /// </summary>
        protected Stream PortStream
        {
            get { return this.portStream; }
            set { this.portStream = value; }
        }
    }
}
