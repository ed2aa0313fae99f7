using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NORRIRA.Core;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.LG.Port
{
    using Data = NORRIRA.Core.Data;

    /// <summary>
    /// Represents a GCT TCP port layer.
    /// </summary>
    public class GctTcpPortLayer : TcpPortLayer
    {
        #region Enums

        private const ushort SendHeader = 0x3312;
        
        private const int HeaderLength = 4;
        private const int BufferCapacity = 25600;//100X256

        #endregion

        #region Private Variables
        private static readonly object TheLock;
        private static readonly Data ReceiveHeader;
        private readonly Data buffer;

        #endregion

        /// <summary>
        /// Occurs when a complete packet has been received.
        /// </summary>
        public override event EventHandler<DataReceivedEventArgs> DataReceived;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GctTcpPortLayer"/> class.
        /// </summary>
        /// <param name="portLayerName">Name of the port layer.</param>
        /// <param name="address">The address.</param>
        /// <param name="port">The port.</param>
        public GctTcpPortLayer(string portLayerName, IPAddress address, int port)
			: base(portLayerName, address, port, BufferCapacity)
        {
            buffer = new Data(BufferCapacity);
        }


        #endregion

        #region Public Methods


        /// <summary>
        /// Writes the specified bytes to the supplied offset and count.
        /// </summary>
        /// <param name="data">The byte array.</param>
        /// <param name="offset">Position offset.</param>
        /// <param name="count">Number of bytes.</param>
        /// <returns><c>true</c> if successfully written, otherwise <c>false</c></returns>
        public override bool Write(byte[] data, int offset, int count)
        {
            byte[] buf = new byte[count + HeaderLength];

            Buffer.BlockCopy(BitConverter.GetBytes(SendHeader), 0, buf, 0, sizeof(ushort)); // copy header
            Buffer.BlockCopy(BitConverter.GetBytes((ushort)count), 0, buf, sizeof(ushort), sizeof(ushort)); // copy length

            for (int i = 0; i < count; i++)
                Buffer.BlockCopy(data, offset + i, buf, 2 * sizeof(ushort) + i, sizeof(byte)); // copy pay load

            return WriteToNetworkLayer(buf, 0, buf.Length);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Called when network port layer data is received.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataReceivedEventArgs"/> instance containing the event data.</param>
        protected override void OnNetworkPortLayerDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (DataReceived != null)
            {
                bool flag = false;
                IEnumerable<DataReceivedEventArgs> enumerable;
                try
                {
                    Monitor.Enter(TheLock, ref flag);
                    buffer.AddData(e.Data, e.Count);
                    enumerable = GetDataReceivedEvents(buffer);
                }
                finally
                {
                    if (flag)
                    {
                        Monitor.Exit(TheLock);
                    }
                }
                foreach (DataReceivedEventArgs message in enumerable)
                {
                    DataReceived(this, message);
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Gets the data received events as data is received.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Enumerable of DataReceivedEventArgs</returns>
      
        private static IEnumerable<DataReceivedEventArgs> GetDataReceivedEvents(Data data)
        {
            List<DataReceivedEventArgs> events = new List<DataReceivedEventArgs>();
            if (data != null)
                while (data.Count > HeaderLength)
                {
                    int position = GetHeaderStartPosition(data, 0);
                    int headerPosition = position + 2;
                    while (position != -1 && headerPosition + 2 <= data.Count)
                    {
                        int length = (int)BitConverter.ToUInt16(data.GetInternalData(), headerPosition);
                        headerPosition += 2;

                        if (headerPosition + length <= data.Count)
                        {
                            events.Add(CreateDataReceivedEventArgs(data, length, headerPosition));
                            headerPosition += length;
                            data.TrimLeft(headerPosition);
                        }
                        else
                        {
                            break;
                        }
                        position = 0;
                        position = GetHeaderStartPosition(data, position);
                        headerPosition = position + 2;
                    }
                    
                    break;
                }

            return events.AsEnumerable<DataReceivedEventArgs>();
        }

        /// <summary>
        /// Creates the data received event args.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="length">The length.</param>
        /// <param name="startIndex">The start index.</param>
        /// <returns></returns>
        private static DataReceivedEventArgs CreateDataReceivedEventArgs(Data data, int length, int startIndex)
        {
            DataReceivedEventArgs dataReceivedEventArgs = DataReceivedEventArgs.Create(length);
            Buffer.BlockCopy(data.GetInternalData(), startIndex, dataReceivedEventArgs.Data, 0, length);
            dataReceivedEventArgs.Count = length;
            return dataReceivedEventArgs;
        }

        /// <summary>
        /// Gets the header start position.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="startIndex">The start index.</param>
        /// <returns></returns>
        private static int GetHeaderStartPosition(Data data, int startIndex)
        {
            int headerPosition = -1;
            if (startIndex + 2 < data.Count)
            {
                headerPosition = data.IndexOf(ReceiveHeader, startIndex);
            }
            return headerPosition;
        }

        static GctTcpPortLayer()
        {
            TheLock = new object();
            ReceiveHeader = new Data(new byte[] { 0x13, 0xB3 });
        }

        #endregion
    }
}
