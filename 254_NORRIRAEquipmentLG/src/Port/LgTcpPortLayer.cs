using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.LG.Messages;
using NORRIRA.Equipment.LG.Messages.Enums;
using NORRIRA.Equipment.LG.Utility;

namespace NORRIRA.Equipment.LG.Port
{
    /// <summary>
    /// Tcp port layer for LG UE, it provides event DataReceived for receiving decode AT command and DmDataReceived for receiving decode log data.
    /// </summary>
    public class LgTcpPortLayer : TcpPortLayer
    {
        uint m_sequenceNumber;


        private EventHandler<DataReceivedEventArgs> m_DataReceived;

        public override event EventHandler<DataReceivedEventArgs> DataReceived
        {
            add
            {
                EventHandler<DataReceivedEventArgs> originalReference;
                EventHandler<DataReceivedEventArgs> comparand;

                originalReference = m_DataReceived;
                do
                {
                    comparand = originalReference;
                    EventHandler<DataReceivedEventArgs> replacementReference = (EventHandler<DataReceivedEventArgs>)Delegate.Combine(comparand, value);
                    originalReference = System.Threading.Interlocked.CompareExchange(ref m_DataReceived, replacementReference, comparand);
                } while (originalReference !=comparand);

            }
            remove
            {
                EventHandler<DataReceivedEventArgs> originalReference;
                EventHandler<DataReceivedEventArgs> comparand;

                originalReference = m_DataReceived;
                do
                {
                    comparand = originalReference;
                    EventHandler<DataReceivedEventArgs> replacementReference = (EventHandler<DataReceivedEventArgs>)Delegate.Remove(comparand, value);
                    originalReference = System.Threading.Interlocked.CompareExchange(ref m_DataReceived, replacementReference, comparand);
                } while (originalReference != comparand);
            }
        }

        private EventHandler<DataReceivedEventArgs> m_DmDataReceived;
        public event EventHandler<DataReceivedEventArgs> DmDataReceived
        {
            add
            {
                EventHandler<DataReceivedEventArgs> originalReference;
                EventHandler<DataReceivedEventArgs> comparand;

                originalReference = m_DmDataReceived;
                do
                {
                    comparand = originalReference;
                    EventHandler<DataReceivedEventArgs> replacementReference = (EventHandler<DataReceivedEventArgs>)Delegate.Combine(comparand, value);
                    originalReference = System.Threading.Interlocked.CompareExchange(ref m_DmDataReceived, replacementReference, comparand);
                } while (originalReference != comparand);
            }
            remove
            {
                EventHandler<DataReceivedEventArgs> originalReference;
                EventHandler<DataReceivedEventArgs> comparand;

                originalReference = m_DmDataReceived;
                do
                {
                    comparand = originalReference;
                    EventHandler<DataReceivedEventArgs> replacementReference = (EventHandler<DataReceivedEventArgs>)Delegate.Remove(comparand, value);
                    originalReference = System.Threading.Interlocked.CompareExchange(ref m_DmDataReceived, replacementReference, comparand);
                } while (originalReference != comparand);
            }
        }        

        #region User Function
        /// <summary>
        /// Write data to tcp socket, data is encapulated to packet with specified packet type.
        /// </summary>
        /// <param name="buffer">An array of bytes. This method copies data from buffer to the TCP port layer.</param>
        /// <param name="offset">The byte offset in buffer from which to begin copying bytes.</param>
        /// <param name="count">The number of bytes to write.</param>
        /// <returns>True if the buffer was written succesfully, otherwise false.</returns>
        public override bool Write(byte[] buffer, int offset, int count)
        {
            return Write(buffer, offset, count, PacketType.AT);           
        }

        public LgTcpPortLayer(string portLayerName, IPAddress address, int port)
            : base(portLayerName, address, port, 25600)
        {
          
        }

        #region helper functions
        
        /// <summary>
        /// Write data to tcp socket, data is encapulated to packet with specified packet type.
        /// </summary>
        /// <param name="buffer">An array of bytes. This method copies data from buffer to the TCP port layer.</param>
        /// <param name="offset">The byte offset in buffer from which to begin copying bytes.</param>
        /// <param name="count">The number of bytes to write.</param>
        /// <param name="packetType">The mux packet type for given tcp packet.</param>
        /// <returns>True if the buffer was written succesfully, otherwise false.</returns>
        public bool Write(byte[] buffer, int offset, int count, PacketType packetType)
        {
            //code enhancement, to avoid copying data again
            MuxPacket muxPacket = null;
            if (offset == 0 && count == buffer.Length)
            {
                muxPacket = new MuxPacket(buffer, GetNextSequenceNumber(), packetType);
            }
            else
            {
                byte[] data = new byte[count];
                System.Buffer.BlockCopy(buffer, offset, data, 0, count);
                muxPacket = new MuxPacket(data, GetNextSequenceNumber(), packetType);
            }

            byte[] tcpPacket = MuxBlockHelper.CreateMuxBlock(muxPacket);
            return WriteToNetworkLayer(tcpPacket, 0, tcpPacket.Length);
           
        }     

        #endregion

        #endregion
        #region overriden functions
        /// <summary>
        /// Parse and decode the incoming data from the tcp port. Need call back function to handle the reassembled packet.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnNetworkPortLayerDataReceived(object sender, DataReceivedEventArgs e)
        {
            //Resassemble the packet
            //Decode each packet according their formats and event type.
            //callback to plugin for packets

            //first split the data into a list of Mux packets.
            IEnumerable<MuxPacket> muxPackets = MuxBlockHelper.GetMuxPackets(e.Data, e.Count);

            
            
            foreach (MuxPacket muxPacket in muxPackets)
            {
                if (muxPacket != null)
                {
                    //create the type of the packet, and remove the mux block from it, essentially pull the actual data(protobug or pscall)

                    DataReceivedEventArgs event1 = DataReceivedEventArgs.Create(Capacity);

                    Buffer.BlockCopy(muxPacket.Payload, 0, event1.Data, 0, muxPacket.PayloadSize);
                    event1.Count = muxPacket.PayloadSize;
                    

                    //Switch at mux packt type and call different packets or events
                    switch (muxPacket.PacketType)
                    {
                        case PacketType.DM:
                            if (m_DmDataReceived != null)
                            {
                                m_DmDataReceived(this, event1);
                            }
                            break;
                        case PacketType.AT:
                            if (m_DataReceived != null)
                            {
                                m_DataReceived(this, event1);
                            }
                            break;
                        default:
                            Tracer.Write(TraceCategory.LG, TraceEventType.Warning, "Ignore unknown muxpacket", new object[0]);
                            break;
                    }
                }
            }
        }

       
      
        #endregion  
        #region helper function
        /// <summary>
        /// Method for getting next sequence number, this will work for multiple source invokation, not for multiple thread
        /// </summary>
        /// <returns></returns>
        private uint GetNextSequenceNumber()
        {
            if (m_sequenceNumber == uint.MaxValue)
            {
                m_sequenceNumber = 0;
            }
            return m_sequenceNumber++;
        }
        #endregion
       
     
    }
}
