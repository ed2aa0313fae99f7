namespace NORRIRA.Decoder.Messages.VIA
{
    using System;
    using System.Collections.ObjectModel;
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
    [MessageAttribute(MessageIdentity.CpRmcRupSearcherStatusSpyRsp)]
    [DisplayName("CP Rx Modem Control Route Update Searcher Spy Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(6387, typeof(VIAEtsCpSpyResponseMessage))]
    public class ViaCpRmcRupSearcherStatusSpyRsp : VIAEtsCpSpyResponseMessage
    {
        /// <summary>
        /// Internal variable for <see cref="SystemTime"/>.
        /// </summary>
        private uint m_systemTime;
        /// <summary>
        /// Internal variable for <see cref="EiaTiaBandClass"/>.
        /// </summary>
        private ushort m_eiaTiaBandClass;
        /// <summary>
        /// Internal variable for <see cref="ChannelNum"/>.
        /// </summary>
        private ushort m_channelNum;
        /// <summary>
        /// Internal variable for <see cref="RefPilotPN"/>.
        /// </summary>
        private ushort m_refPilotPN;
        /// <summary>
        /// Internal variable for <see cref="bRemSearchFinished"/>.
        /// </summary>
        private byte m_remSearchFinished;
        /// <summary>
        /// Internal variable for <see cref="PilotNum"/>.
        /// </summary>
        private byte m_pilotNum;
        /// <summary>
        /// Internal variable for <see cref="RupSearcherInfoArray"/>.
        /// </summary>
        private ReadOnlyCollection<IeRupSearcherInfo> m_rupSearcherInfoArray;
        
        /// <summary>
        /// Creates an instance of the <see cref="ViaCpRmcRupSearcherStatusSpyRsp"/> class.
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpRmcRupSearcherStatusSpyRsp));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ViaCpRmcRupSearcherStatusSpyRsp(identity, data);
        }
        
        /// <summary>
        /// Initializes a new instance of the ViaCpRmcRupSearcherStatusSpyRsp class.
        /// </summary>
        /// <param name="identity">The identity of this message.</param>
        /// <param name="data">The data frame from which this message is to be created.</param>
        protected ViaCpRmcRupSearcherStatusSpyRsp(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// Specifies the Current System Real Time at the time in which this message is logged (LSB=20 ms).
        /// </summary>
        public uint SystemTime
        {
            get
            {
                return this.m_systemTime;
            }
            internal set
            {
                this.m_systemTime = value;
            }
        }

        /// <summary>
        /// Specifies the EIA TIA Band Class.
        /// </summary>
        public ushort EiaTiaBandClass
        {
            get
            {
                return this.m_eiaTiaBandClass;
            }
            internal set
            {
                this.m_eiaTiaBandClass = value;
            }
        }

        /// <summary>
        /// Specifies the Channel Number.
        /// </summary>
        public ushort ChannelNum
        {
            get
            {
                return this.m_channelNum;
            }
            internal set
            {
                this.m_channelNum = value;
            }
        }

        /// <summary>
        /// Specifies the Reference Pilot PN value.
        /// </summary>
        public ushort RefPilotPN
        {
            get
            {
                return this.m_refPilotPN;
            }
            internal set
            {
                this.m_refPilotPN = value;
            }
        }

        /// <summary>
        /// Specifies if Remote Searcher Finished.
        /// True: Yes - End freq Rup
        /// False: No - waiting for next freq/band command
        /// </summary>
        public byte bRemSearchFinished
        {
            get
            {
                return this.m_remSearchFinished;
            }
            internal set
            {
                this.m_remSearchFinished = value;
            }
        }

        /// <summary>
        /// Specifies the number of pilot that will be sent in the arrary (max 256).
        /// </summary>
        public byte PilotNum
        {
            get
            {
                return this.m_pilotNum;
            }
            internal set
            {
                this.m_pilotNum = value;
            }
        }

        /// <summary>
        /// Specifies the RUP Searcher information for every pilot.
        /// </summary>
        public ReadOnlyCollection<IeRupSearcherInfo> RupSearcherInfoArray
        {
            get
            {
                if ((this.m_rupSearcherInfoArray == null))
                {
                    this.m_rupSearcherInfoArray = new ReadOnlyCollection<IeRupSearcherInfo>(new System.Collections.Generic.List<IeRupSearcherInfo>());
                }
                return this.m_rupSearcherInfoArray;
            }
            internal set
            {
                this.m_rupSearcherInfoArray = value;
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
            // Read the variable SystemTime.
            this.SystemTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Read the variable EiaTiaBandClass.
            this.EiaTiaBandClass = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Read the variable ChannelNum.
            this.ChannelNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Read the variable RefPilotPN.
            this.RefPilotPN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Read the variable bRemSearchFinished.
            this.bRemSearchFinished = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Read the variable PilotNum.
            this.PilotNum = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            System.Collections.Generic.List<IeRupSearcherInfo> tempRupSearcherInfoArray;
            int i1;
            if (((this.PilotNum < 256) 
                        == false))
            {
                i1 = 256;
            }
            else
            {
                i1 = this.PilotNum;
            }
            // Create temporary list.
            tempRupSearcherInfoArray = new System.Collections.Generic.List<IeRupSearcherInfo>(i1);
            for (int forLoopIndex = 0; (((forLoopIndex < 256) 
                        && (forLoopIndex < this.PilotNum)) 
                        == true); forLoopIndex = (forLoopIndex + 1))
            {
                // Create temporary message RupSearcherInfoArray.
                IeRupSearcherInfo tempRupSearcherInfoArrayIe;
                tempRupSearcherInfoArrayIe = new IeRupSearcherInfo();
                // Decode structure RupSearcherInfoArray.
                tempRupSearcherInfoArrayIe.Decode(frame, cursor, context);
                // Add the structure to the RupSearcherInfoArray list.
                tempRupSearcherInfoArray.Add(tempRupSearcherInfoArrayIe);
                tempRupSearcherInfoArrayIe = null;
            }
            // Create the collection out of the list.
            this.RupSearcherInfoArray = new ReadOnlyCollection<IeRupSearcherInfo>(tempRupSearcherInfoArray);
        }
    }
}
