/*
 * Decodes a record displayed as UMTS RLC UL UM History under PelrebexDtmDmFrame into five values.
 * After the base header, DecodeMessage reads fixed-width little-endian fields in order from one
 * shared cursor: a 16-bit rbId, 16 skipped bits, then four 32-bit values. Identification only
 * creates the instance. The setters are internal, so only decoding fills the values.
 */
using System;
namespace NORRIRA.Decoder.Messages.Pelrebex
{
    //-------------------------------------------------------------
    #region PelrebexUrlcUlUnackModeTrace
    [global::System.ComponentModel.DisplayName("UMTS RLC UL UM History")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.Message((global::NORRIRA.IdentityRepository.MessageIdentity)39437)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new ushort[] { 0x00EF, 0x0009 }, typeof(PelrebexDtmDmFrame))]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    public class PelrebexUrlcUlUnackModeTrace : PelrebexDtmDmFrame
    {
        #region PelrebexUrlcUlUnackModeTrace Message Constructor
        protected static new global::NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PelrebexUrlcUlUnackModeTrace));
        }
        // Returns an instance that has not been decoded; every value stays zero until
        // DecodeMessage runs.
        protected static new global::NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PelrebexUrlcUlUnackModeTrace(identity, data);
        }
        protected PelrebexUrlcUlUnackModeTrace(NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        #endregion // PelrebexUrlcUlUnackModeTrace Constructor
        #region PelrebexUrlcUlUnackModeTrace Data Fields

        // Read as 16 bits little-endian, so bytes 05 00 give 5.
        private ushort m_rbId;
        public ushort rbId
        {
            get
            {
                return m_rbId;
            }
            internal set
            {
                m_rbId = value;
                return;
            }

        }

        // The first of four consecutive 32-bit little-endian reads.
        private uint m_txPduCount;
        public uint txPduCount
        {
            get
            {
                return m_txPduCount;
            }
            internal set
            {
                m_txPduCount = value;
                return;
            }

        }

        // Read as unsigned 32 bits, so raw bytes FF FF FF FF give 4294967295, not -1.
        private uint m_inputThroughputKbps;
        public uint inputThroughputKbps
        {
            get
            {
                return m_inputThroughputKbps;
            }
            internal set
            {
                m_inputThroughputKbps = value;
                return;
            }

        }

        // Read with the same unsigned conversion as inputThroughputKbps.
        private uint m_outputThroughputKbps;
        public uint outputThroughputKbps
        {
            get
            {
                return m_outputThroughputKbps;
            }
            internal set
            {
                m_outputThroughputKbps = value;
                return;
            }

        }

        // The last field; its 32-bit read ends the payload at bit 320.
        private uint m_txByteCount;
        public uint txByteCount
        {
            get
            {
                return m_txByteCount;
            }
            internal set
            {
                m_txByteCount = value;
                return;
            }

        }
        #endregion // PelrebexUrlcUlUnackModeTrace Data Fields
        #region PelrebexUrlcUlUnackModeTrace Decode
        // By the read widths, the layout is 16 + 16 + 4 × 32 = 160 payload bits, running from bit
        // 160 to bit 320.
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // The base frame must be decoded first so that the cursor sits at bit 160, where rbId
            // begins according to the field comments.
            base.DecodeMessage(frame, cursor, context);

            {
                {
                    // ushort - Bits: 16, Bit Position: 160
                    this.rbId = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                }
                {
                    // -- Bits: 16, Bit Position: 176
                    cursor.Move(16);
                }
                {
                    // uint32 - Bits: 32, Bit Position: 192
                    this.txPduCount = global::NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                }
                {
                    // int32 - Bits: 32, Bit Position: 224
                    this.inputThroughputKbps = global::NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                }
                {
                    // int32 - Bits: 32, Bit Position: 256
                    {
                        // This read and the next are two consecutive 32-bit reads inside one
                        // labelled block: output throughput at bit 256, then the byte count at bit
                        // 288.
                        this.outputThroughputKbps = global::NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    }
                    {
                        // Starts at bit 288, directly after the output throughput, because that
                        // read advanced the cursor by 32 bits.
                        this.txByteCount = global::NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    }
                }
            }

        }
        #endregion // PelrebexUrlcUlUnackModeTrace Decode
    }
    #endregion
    //-------------------------------------------------------------
}
