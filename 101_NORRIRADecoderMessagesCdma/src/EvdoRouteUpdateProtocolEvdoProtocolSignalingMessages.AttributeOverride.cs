/*
 * Decodes the Route Update Attribute Override message: an 8-bit message sequence, then a run of
 * IeRouteUpdateProtocol_AttributeRecord entries that fills the rest of the frame. DecodeMessage
 * reads the parent fields and then the sequence byte. It then decodes records in a loop while the
 * cursor has room, and stores them as a read-only collection. AttributeOverrideArray never returns
 * null, because it falls back to an empty collection when nothing has been set.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Route Update")]
    [ParentMessage(new byte[] { 14, 5 }, typeof(EvdoSignalingMessage))]
    [DisplayName("Attribute Override Message")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable()]
    ///<summary>
    ///CdmaEvdoRelease13.i11.emps.xsd: Attribute Override Message
    ///</summary>
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)27700)]
    public class EvdoRouteUpdateProtocolAttributeOverride
        : EvdoSignalingMessage
    {
        // Null until DecodeMessage sets it or AttributeOverrideArray is first read.
        private ReadOnlyCollection<IeRouteUpdateProtocol_AttributeRecord> m_attributeOverrideArray;
        private byte r;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoRouteUpdateProtocolAttributeOverride));
        }

        protected static Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new EvdoRouteUpdateProtocolAttributeOverride(identity, data);
        }

        protected EvdoRouteUpdateProtocolAttributeOverride(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity,data){}

        public byte MessageSequence
        {
            get 
            {
                return this.r;
            }
            internal set
            {
                this.r = value;
            }
        }
    
        public ReadOnlyCollection<IeRouteUpdateProtocol_AttributeRecord> AttributeOverrideArray
        {
            get 
            {
                // Lazily substitutes an empty read-only list, so callers can enumerate without a
                // null check. This covers, for example, an instance whose decode never ran.
                if (m_attributeOverrideArray == null)
                    m_attributeOverrideArray = new ReadOnlyCollection<IeRouteUpdateProtocol_AttributeRecord>(new List<IeRouteUpdateProtocol_AttributeRecord>());

                return m_attributeOverrideArray;
            }

            internal set 
            {
                m_attributeOverrideArray = value;
            }
        }
    
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoRouteUpdate;
            }
        }

        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            // Always decode parent
            base.DecodeMessage(frame, cursor, context);
            this.MessageSequence = (byte)NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            {
                // The list is pre-sized to the 1024-record ceiling that the loop enforces.
                List<IeRouteUpdateProtocol_AttributeRecord> tempVal = new List<IeRouteUpdateProtocol_AttributeRecord>(1024);
                // The loop stops at 1024 records or when fewer than 16 bits remain. For example,
                // with 15 trailing bits no further record is attempted and those bits stay unread,
                // while a frame ending at the sequence byte yields an empty collection.
                for (int index = 0; index < 1024 && cursor.BitsLeft >= 16; index++)
                {
                    IeRouteUpdateProtocol_AttributeRecord tempVal1 = new IeRouteUpdateProtocol_AttributeRecord();
                    // Each record decodes from the shared cursor, so the next BitsLeft test
                    // reflects whatever this record consumed.
                    tempVal1.Decode(frame, cursor, context);
                    tempVal.Add(tempVal1);
                }
                // The list is wrapped read-only so it cannot be altered through the public
                // property.
                this.AttributeOverrideArray = new ReadOnlyCollection<IeRouteUpdateProtocol_AttributeRecord>(tempVal);
            }
        }
    }
}
