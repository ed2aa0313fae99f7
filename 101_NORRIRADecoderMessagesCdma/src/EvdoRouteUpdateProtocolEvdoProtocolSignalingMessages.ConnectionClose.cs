/*
 * Decodes the Connected State Connection Close message: a 3-bit close reason, a 1-bit suspend flag
 * and, when the flag is set, a nested block holding a 36-bit suspend time. DecodeMessage reads the
 * parent fields first and then the two bit fields in order. The flag then decides whether
 * TagINCL_SuspendEnable is created and decoded from the same cursor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Connected State")]
    [ParentMessage(new byte[] { 13, 0 }, typeof(EvdoSignalingMessage))]
    [global::System.ComponentModel.DisplayName("Connection Close Message")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    ///<summary>
    ///CdmaEvdoRelease13.i11.emps.xsd: Connection Close Message
    ///</summary>
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)27692)]
    public class EvdoConnectedStateProtocolConnectionClose
        : EvdoSignalingMessage
    {
        private byte n;
        private byte o;
        // Null unless SuspendEnable decoded as 1.
        private TagINCL_SuspendEnable p;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoConnectedStateProtocolConnectionClose));
        }

        protected static Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new EvdoConnectedStateProtocolConnectionClose(identity, data);
        }

        protected EvdoConnectedStateProtocolConnectionClose(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data){}

        public byte CloseReason
        {
            get 
            {
                return this.n;
            }
            internal set 
            {
                this.n = value;
            }
        }
    
        public byte SuspendEnable
        {
            get 
            {
                return this.o;
            }
            internal set 
            {
                this.o = value;
            }
        }
    
        // Check for null before using SuspendTime; the block exists only when the suspend flag is
        // set.
        public TagINCL_SuspendEnable OptionalINCL_SuspendEnable
        {
            get 
            {
                return this.p;
            }
            internal set 
            {
                this.p = value;
            }
        }
    
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoConnectedState;
            }
        }
    
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            // Always decode parent
            base.DecodeMessage(frame, cursor, context);
            // The third argument is the width in bits. CloseReason therefore fits 0–7, and the
            // byte cast loses nothing.
            this.CloseReason = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            // A single bit, 0 or 1, read straight after the three CloseReason bits.
            this.SuspendEnable = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // Trace: bits 010 then 1 give CloseReason 2 and SuspendEnable 1, so the next 36 bits
            // become SuspendTime. With a flag of 0 nothing more is read and
            // OptionalINCL_SuspendEnable stays null.
            if (1 == SuspendEnable)
            {
                TagINCL_SuspendEnable inc_suspendEnable = new TagINCL_SuspendEnable();
                inc_suspendEnable.Decode(frame, cursor, context);
                this.OptionalINCL_SuspendEnable = inc_suspendEnable;
            }
        }
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_SuspendEnable
        {
            /// <summary>
            /// Stored as UInt64 because 36 bits exceed UInt32; the largest value is 2^36 − 1 =
            /// 68,719,476,735.
            /// </summary>
            private System.UInt64 q;
    
            public System.UInt64 SuspendTime
            {
                get
                {
                    return this.q;
                }
                internal set
                {
                    this.q = value;
                }
            }            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                // Reads exactly 36 bits big-endian, the only field in the optional block.
                this.SuspendTime  = NORRIRA.DataModel.DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 36);
            }
        }
    }
}
