using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma {
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    
    /// <summary>
    ///  Implementation of the Broadcast Reverse Rate Limit Message.
    /// </summary>    
    [Serializable()]
    [DisplayName("Broadcast Reverse Rate Limit Message")]
    [Message(MessageIdentity.CdmaEvdoBroadcastReverseRateLimit)]
    [ParentMessage(new byte[] {0x4, 0x1}, typeof(EvdoSignalingMessage))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Reverse Traffic Channel MAC")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class EvdoReverseTrafficChannelMacProtocolBroadcastReverseRateLimit : EvdoSignalingMessage {
                
        ReadOnlyCollection<RateLimit> m_rPC_RateLimit_Array;
                
        byte m_rPCCount;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoReverseTrafficChannelMacProtocolBroadcastReverseRateLimit));
        }


        
        /// <summary>
        ///  This method is passed back to the md library when a message
        ///  is to be instantiated
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) {
            
            return (new EvdoReverseTrafficChannelMacProtocolBroadcastReverseRateLimit(identity, data));
        }
        
        protected EvdoReverseTrafficChannelMacProtocolBroadcastReverseRateLimit(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }

        public byte RPCCount {
            get {
                return this.m_rPCCount;
            }
            internal set {
                this.m_rPCCount = value;
            }
        }

        public ReadOnlyCollection<RateLimit> RPC_RateLimit_Array {
            get {
                if ((this.m_rPC_RateLimit_Array == null)) {
                    this.m_rPC_RateLimit_Array = new ReadOnlyCollection<RateLimit>(new List<RateLimit>());
                }
                return this.m_rPC_RateLimit_Array;
            }
            internal set {
                this.m_rPC_RateLimit_Array = value;
            }
        }

        
        /// <summary>
        ///  Use this enumeration to uniquely identify a message without using strings
        /// </summary>
        public override Layer3Protocol Protocol {
            get {
                return Layer3Protocol.EvdoReverseTrafficChannelMac;
            }
        }

        /// <summary>
        /// This is the main decode for the EvdoReverseTrafficChannelMacProtocolBroadcastReverseRateLimit Message.
        /// </summary>
        /// <param name="frame">The incoming Frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">Additional decoding information that should be available to the decoder.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.RPCCount =  (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,6);
            int maxItems;
            if ((this.RPCCount > 0x40)) {
                maxItems = 0x40;
            }
            else {
                maxItems = this.RPCCount;
            }
            List<RateLimit> list = new List<RateLimit>(maxItems);
            int index = 0;
            for (
            ; (index < 0x40); 
            ) {
                if ((index >= this.RPCCount)) {
                    break;
                }
                int decodedRPC_RateLimit_Array = (int)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
                list.Add(((NORRIRA.Decoder.Messages.Cdma.RateLimit)(decodedRPC_RateLimit_Array)));
                index = (index + 1);
            }
            this.RPC_RateLimit_Array = new ReadOnlyCollection<RateLimit>(list);
        }
    }
}
