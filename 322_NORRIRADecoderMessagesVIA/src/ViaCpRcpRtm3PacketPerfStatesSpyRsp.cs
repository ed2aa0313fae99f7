namespace NORRIRA.Decoder.Messages.VIA
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.IdentityRepository;
    
    
    [Serializable()]
    [MessageAttribute(MessageIdentity.CpRcpRtm3PacketPerfStatesSpyRsp)]
    [DisplayName("CP RCP Rev Traffic MAC Throughput & PER Info Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(6502, typeof(VIAEtsCpSpyResponseMessage))]
    public partial class ViaCpRcpRtm3PacketPerfStatesSpyRsp : VIAEtsCpSpyResponseMessage
    {
        /// <summary>
        /// Internal variable for <see cref="SysTime"/>.
        /// </summary>
        private UInt32 m_sysTime;
        /// <summary>
        /// Internal variable for <see cref="TotalRevPhySubFrame"/>.
        /// </summary>
        private UInt32 m_totalRevPhySubFrame;
        /// <summary>
        /// Internal variable for <see cref="TotalAckBits"/>.
        /// </summary>
        private UInt32 m_totalAckBits;
        /// <summary>
        /// Internal variable for <see cref="NakSubPackets"/>.
        /// </summary>
        private UInt32 m_nakSubPackets;
        /// <summary>
        /// Internal variable for <see cref="NakPackets"/>.
        /// </summary>
        private UInt32 m_nakPackets;
        /// <summary>
        /// Internal variable for <see cref="TotalTxSubPacket"/>.
        /// </summary>
        private UInt32 m_totalTxSubPacket;
        /// <summary>
        /// Internal variable for <see cref="TotalTxNewPacket"/>.
        /// </summary>
        private UInt32 m_totalTxNewPacket;
        /// <summary>
        /// Internal variable for <see cref="RevSubPer"/>.
        /// </summary>
        private double m_revSubPer;
        /// <summary>
        /// Internal variable for <see cref="RevPer"/>.
        /// </summary>
        private double m_revPer;
        /// <summary>
        /// Internal variable for <see cref="PhyThrPut"/>.
        /// </summary>
        private double m_phyThrPut;
        /// <summary>
        /// Internal variable for <see cref="AtThrPut"/>.
        /// </summary>
        private double m_atThrPut;
        private static System.Func<uint, double> s_revSubPerFunction;
        private static System.Func<uint, double> s_revPerFunction;
        private static System.Func<uint, double> s_phyThrPutFunction;
        private static System.Func<uint, double> s_atThrPutFunction;
        
        /// <summary>
        /// Creates an instance of the <see cref="ViaCpRcpRtm3PacketPerfStatesSpyRsp"/> class.
        /// This constructor is invoked from the static method <see cref="CreateMessage" /> and should not be used directly.
        /// </summary>
        /// <param name="manager">The managing instance.</param>
        /// <param name="cursor">The cursor of the data.</param>
        /// <param name="data">The data frame containing the raw data.</param>
        /// <param name="context">The identification context.</param>
        /// <returns>An instance of a class derived from Message that has been identified or null if no
        /// identification could be performed.</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpRcpRtm3PacketPerfStatesSpyRsp));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ViaCpRcpRtm3PacketPerfStatesSpyRsp(identity, data);
        }
        
        /// <summary>
        /// Specifies the system time when this message was logged. LSB = 20 ms
        /// </summary>
        public uint SysTime
        {
            get
            {
                return this.m_sysTime;
            }
            internal set
            {
                this.m_sysTime = value;
            }
        }

        /// <summary>
        /// Specifies the total number of reverse physical subframes.
        /// </summary>
        public uint TotalRevPhySubFrame
        {
            get
            {
                return this.m_totalRevPhySubFrame;
            }
            internal set
            {
                this.m_totalRevPhySubFrame = value;
            }
        }

        /// <summary>
        /// Specifies the total number of Ack Bits received.
        /// </summary>
        public uint TotalAckBits
        {
            get
            {
                return this.m_totalAckBits;
            }
            internal set
            {
                this.m_totalAckBits = value;
            }
        }

        /// <summary>
        /// Specifies the total number of Nak Data Received.
        /// </summary>
        public uint NakSubPackets
        {
            get
            {
                return this.m_nakSubPackets;
            }
            internal set
            {
                this.m_nakSubPackets = value;
            }
        }

        /// <summary>
        /// Specifies the total number of Nacks.
        /// </summary>
        public uint NakPackets
        {
            get
            {
                return this.m_nakPackets;
            }
            internal set
            {
                this.m_nakPackets = value;
            }
        }

        /// <summary>
        /// Specifies the total number of subpackets transmitted (includes Erasures).
        /// </summary>
        public uint TotalTxSubPacket
        {
            get
            {
                return this.m_totalTxSubPacket;
            }
            internal set
            {
                this.m_totalTxSubPacket = value;
            }
        }

        /// <summary>
        /// Specifies the total number of new packets transmitted.
        /// </summary>
        public uint TotalTxNewPacket
        {
            get
            {
                return this.m_totalTxNewPacket;
            }
            internal set
            {
                this.m_totalTxNewPacket = value;
            }
        }

        /// <summary>
        /// Specifies the Subpacket Error Rate.
        /// </summary>
        public double RevSubPer
        {
            get
            {
                return this.m_revSubPer;
            }
            internal set
            {
                this.m_revSubPer = value;
            }
        }

        /// <summary>
        /// Number of packet error occurrences / total number of packets. Resets at a successful packet.
        /// </summary>
        public double RevPer
        {
            get
            {
                return this.m_revPer;
            }
            internal set
            {
                this.m_revPer = value;
            }
        }

        /// <summary>
        /// Rev Physical Layer throughput [kb/s].
        /// </summary>
        public double PhyThrPut
        {
            get
            {
                return this.m_phyThrPut;
            }
            internal set
            {
                this.m_phyThrPut = value;
            }
        }

        /// <summary>
        /// Rev Physical Layer throughput [kb/s] (20s avg).
        /// </summary>
        public double AtThrPut
        {
            get
            {
                return this.m_atThrPut;
            }
            internal set
            {
                this.m_atThrPut = value;
            }
        }

        /// <summary>
        /// Decodes the bytes present in <paramref name="frame"/> starting at <paramref name="cursor"/> into the actual message variables.
        /// <para>
        /// Warning: If buffer overrun occurs, a buffer overrun exception is thrown.
        /// </para>
        /// </summary>
        /// <param name="frame">The collection of data to decode.</param>
        /// <param name="cursor">The cursor within the frame.</param>
        /// <param name="context">The decoder context for the decoding.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Read the variable SysTime.
            this.SysTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Read the variable TotalRevPhySubFrame.
            this.TotalRevPhySubFrame = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Read the variable TotalAckBits.
            this.TotalAckBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Read the variable NakSubPackets.
            this.NakSubPackets = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Read the variable NakPackets.
            this.NakPackets = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Read the variable TotalTxSubPacket.
            this.TotalTxSubPacket = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Read the variable TotalTxNewPacket.
            this.TotalTxNewPacket = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if ((s_revSubPerFunction == null))
            {
                s_revSubPerFunction = delegate (uint x)
                {
                    // ((x/pow(2, 4)). This function is only meant to be used for this specified variable
                    // in the all interfaces using EMPSL.
                    return (double)((double)(x) / System.Math.Pow((double)(2), (double)(4)));
                };
            }
            // Read the variable RevSubPer using the function.
            this.RevSubPer = s_revSubPerFunction(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            if ((s_revPerFunction == null))
            {
                s_revPerFunction = x => ((double)((double)(x) / System.Math.Pow((double)(2), (double)(4))));
            }
            // Read the variable RevPer using the function.
            this.RevPer = s_revPerFunction(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            if ((s_phyThrPutFunction == null))
            {
                s_phyThrPutFunction = delegate (uint x)
                {
                    // ((x/pow(2, 4)). This function is only meant to be used for this specified variable
                    // in the all interfaces using EMPSL.
                    return (double)((double)(x) / System.Math.Pow((double)(2), (double)(4)));
                };
            }
            // Read the variable PhyThrPut using the function.
            this.PhyThrPut = s_phyThrPutFunction(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            if ((s_atThrPutFunction == null))
            {
                s_atThrPutFunction = x => ((double)((double)(x) / System.Math.Pow((double)(2), (double)(4))));
            }
            // Read the variable AtThrPut using the function.
            this.AtThrPut = s_atThrPutFunction(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
        }
    }
}
