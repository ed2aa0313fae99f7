using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    
    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new ushort[] {
            ((ushort)(3)), 
            ((ushort)(1035))}, typeof(PritatroGeneralFormatMessage))]
    [MessageAttribute(((MessageIdentity)(33292)))]
    [DisplayNameAttribute("GSM LLC Throughput Statistics Report")]
    public class PritatroGsmLlcThroughputStatisticsReport : PritatroGeneralFormatMessage
    {
        
        private ReadOnlyCollection<PritatroGsmLlcThroughputStatisticsReport.SapiDataElement> m_sapiData;
        
        private System.UInt16 NrOfSapiField;

        private IeStopSyncPattern stopSyncPatternField;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroGsmLlcThroughputStatisticsReport));
        }

        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PritatroGsmLlcThroughputStatisticsReport(identity, data);
        }

        protected PritatroGsmLlcThroughputStatisticsReport(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }


        /// <summary>
        /// Number of SAPI Data Elements
        /// </summary>
        public System.UInt16 NrOfSapi
        {
            get
            {
                return this.NrOfSapiField;
            }
            internal  set
            {
                this.NrOfSapiField = value;
            }
        }


        /// <summary>
        /// List of SAPI Data Elements
        /// </summary>
        public ReadOnlyCollection<PritatroGsmLlcThroughputStatisticsReport.SapiDataElement> SapiData
        {
            get
            {
                if ( m_sapiData == null ) 
                    m_sapiData = new ReadOnlyCollection<PritatroGsmLlcThroughputStatisticsReport.SapiDataElement>(new List<PritatroGsmLlcThroughputStatisticsReport.SapiDataElement>());
                return m_sapiData;
                
            }
            internal  set
            {
                m_sapiData = value;
            }
        }
        
        
        /// <summary>
        /// Stop Sync Pattern Extended F0000AAA; total 4 octets
        /// </summary>
        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return this.stopSyncPatternField;
            }
            internal  set
            {
                this.stopSyncPatternField = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NrOfSapi = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
	        if(!(this.NrOfSapi <= 6))
	        {
                context.AddRangeFaultWarning("Too many elements in Collection with name: SapiData. Number of allowed elements is 15. Number of  present elements is: " + this.NrOfSapi, this.NrOfSapi, "The number of elements are more than maximum allowable number", cursor.BitPosition - 16, cursor.BitPosition - 1);
	        }
            cursor.PushBitLimit( this.NrOfSapi * 112 );
            try
            {
                int resultSize = NrOfSapi > 6 ? 6 : (int)NrOfSapi;
                List<SapiDataElement> items = new List<SapiDataElement>(resultSize);
                for(int i = 0; i < 6 && i < NrOfSapi; i++)
                {
                    SapiDataElement item = new SapiDataElement();
                    item.Decode(frame, cursor, context);
                    items.Add(item);
                }
                this.SapiData = new ReadOnlyCollection<SapiDataElement>(items);
            }
            finally
            {
                cursor.PopBitLimit();
            }
            IeStopSyncPattern tmpstopSyncPattern = new IeStopSyncPattern();
            tmpstopSyncPattern.Decode(frame, cursor, context);
            this.stopSyncPattern = tmpstopSyncPattern;
        }
        
        
        /// <summary>
        /// This element contains throughput statistics on the SAPI numbers detected by the wireless
        /// sniffer in the monitored link cluster.
        /// </summary>
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class SapiDataElement
        {

            private System.UInt16 SapiIdField;
            
            private System.UInt16 Throughput_ulField;
            
            private System.UInt16 FramesTransmitted_ulField;

            private System.UInt16 RepeatedFramesTransmitted_ulField;

            private System.UInt16 Throughput_dlField;

            private System.UInt16 FramesReceived_dlField;
            
            private System.UInt16 RepeatedFramesReceived_dlField;

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.SapiId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                if(!(this.SapiId >= 1 && this.SapiId <= 15))
                {
                    context.AddRangeFaultWarning("Range of value for field value SapiId is violated. " + this.SapiId + " is not in expected range -  1 - 15", (object)SapiId, "Field has fixed value\x28s\x29", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                this.Throughput_ul = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                if(!(this.Throughput_ul <= 511))
                {
                    context.AddRangeFaultWarning("Range of value for field value Throughput_ul is violated. " + this.Throughput_ul + " is not in expected range -  0 - 511", (object)Throughput_ul, "Range of allowed normal values", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                this.FramesTransmitted_ul = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.RepeatedFramesTransmitted_ul = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.Throughput_dl = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                if(!(this.Throughput_dl <= 511))
                {
                    context.AddRangeFaultWarning("Range of value for field value Throughput_dl is violated. " + this.Throughput_dl + " is not in expected range -  0 - 511", (object)Throughput_dl, "Range of allowed normal values", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                this.FramesReceived_dl = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.RepeatedFramesReceived_dl = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
            
            public System.UInt16 SapiId
            {
                get
                {
                    return this.SapiIdField;
                }
                internal set
                {
                    this.SapiIdField = value;
                }
            }


            /// <summary>
            /// Throughput of the indicated SAPI in the uplink direction. Value in kilobits per second. 
            /// </summary>
            public System.UInt16 Throughput_ul
            {
                get
                {
                    return this.Throughput_ulField;
                }
                internal set
                {
                    this.Throughput_ulField = value;
                }
            }


            /// <summary>
            /// Frames transmitted in the uplink direction for the SAPI. Only initial transmissions shall be counted.
            /// </summary>
            public System.UInt16 FramesTransmitted_ul
            {
                get
                {
                    return this.FramesTransmitted_ulField;
                }
                internal set
                {
                    this.FramesTransmitted_ulField = value;
                }
            }

            /// <summary>
            /// Frames transmitted or re-transmitted in the uplink direction for the SAPI. Retransmissions shall count one
            /// frame each time the retransmission is initiated.
            /// </summary>
            public System.UInt16 RepeatedFramesTransmitted_ul
            {
                get
                {
                    return this.RepeatedFramesTransmitted_ulField;
                }
                internal set
                {
                    this.RepeatedFramesTransmitted_ulField = value;
                }
            }


            /// <summary>
            /// Throughput of the indicated SAPI in the downlink direction. Value in kilobits per second.
            /// </summary>
            public System.UInt16 Throughput_dl
            {
                get
                {
                    return this.Throughput_dlField;
                }
                internal set
                {
                    this.Throughput_dlField = value;
                }
            }


            /// <summary>
            /// Frames received in the downlink direction for the SAPI. Only initial transmissions shall be counted in this field.
            /// </summary>
            public System.UInt16 FramesReceived_dl
            {
                get
                {
                    return this.FramesReceived_dlField;
                }
                internal set
                {
                    this.FramesReceived_dlField = value;
                }
            }


            /// <summary>
            /// Frames received that have already been counted as a received frame and are now re-transmitted in the downlink
            /// direction. This field shall count the re-transmitted frames of the same N(SD) separately every time the frame is re-
            /// transmitted.
            /// Typically would indicate that the wireless sniffer missed receiving an acknowledgement to a frame that was
            /// transmitted and successfully received by the GPRS mobile or network device, which caused a re-transmission, and
            /// which in turn shows that the wireless sniffer did receive the re-transmitted frame.
            /// </summary>
            public System.UInt16 RepeatedFramesReceived_dl
            {
                get
                {
                    return this.RepeatedFramesReceived_dlField;
                }
                internal set
                {
                    this.RepeatedFramesReceived_dlField = value;
                }
            }
        }
    }
}
