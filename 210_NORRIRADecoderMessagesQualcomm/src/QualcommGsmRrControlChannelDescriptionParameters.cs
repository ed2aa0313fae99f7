using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// GSM RR Control Channel Desc Params message.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), ParentMessage(20786, typeof(QualcommGsmLogrecordMessage)), Message(34354), DisplayName("GSM RR Control Channel Desc Params")]
    public class QualcommGsmRrControlChannelDescriptionParameters : QualcommGsmLogrecordMessage
    {
        private byte edm;
        private byte edn;
        private byte edo;
        private byte edp;
        private byte edq;
        private byte edr;

        /// <summary>
        /// Create instance via <see cref="Message.Identifier"/>.
        /// </summary>
        /// <param name="manager"> Contains all identified messages. </param>
        /// <param name="cursor"> Contains the current position in the frame. </param>
        /// <param name="data"> Contains the current frame. </param>
        /// <param name="context"> Contains additional information about the current identification. </param>
        /// <returns> An instance of <see cref="QualcommGsmRrControlChannelDescriptionParameters"/> if the current identification succeeded. Null if the identification failed. </returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmRrControlChannelDescriptionParameters));
        }

        /// <summary>
        /// Create instance via <see cref="Message.Factory"/>.
        /// </summary>
        /// <param name="identity"> Contains identity of the message to create. </param>
        /// <param name="data"> Contains data which actually defines the message (same as <see cref="Message.Frame"/>). </param>
        /// <returns> An instance of <see cref="QualcommGsmRrControlChannelDescriptionParameters"/>. </returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommGsmRrControlChannelDescriptionParameters(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QualcommGsmRrControlChannelDescriptionParameters"/> class.
        /// </summary>
        /// <param name="identity"> Contains the identity of the created instance. See also <see cref="Message.Identity"/> </param>
        /// <param name="data"> Contains the data which defines the current message. See also <see cref="Message.Frame"/> </param>
        protected QualcommGsmRrControlChannelDescriptionParameters(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// ATT - BIT 1
        /// GPRS ATT                0: Not allowed
        ///                         1: Allowed
        /// </summary>
        public Byte Att
        {
            get
            {
                return this.edm;
            }

            internal set
            {
                this.edm = value;
            }
        }

        /// <summary>
        /// BS_AG_BLKS_RES - BIT 1-3
        /// </summary>
        public Byte BsAgBlksRes
        {
            get
            {
                return this.edn;
            }

            internal set
            {
                this.edn = value;
            }
        }

        /// <summary>
        /// BS_CC_CHANS - BIT 1-3
        /// </summary>
        public Byte BsCcChans
        {
            get
            {
                return this.edo;
            }

            internal set
            {
                this.edo = value;
            }
        }

        /// <summary>
        /// BS_CCCH_SDCCH_COMB - BIT 1
        /// 00000001: 
        ///         CCCH Configured as combined with SDCCH (may also carry SDCCHs)
        /// 00000000: 
        ///         CCCH Not configured as combined with SDCCH
        /// </summary>
        public Byte BsCcchSdcchComb
        {
            get
            {
                return this.edp;
            }

            internal set
            {
                this.edp = value;
            }
        }

        /// <summary>
        /// BA_PA_MFRMS - BIT 1-3
        /// Paging multiframe period coefficient
        /// 000: 2 Multi-frames
        /// 001: 3 Multi-frames
        /// 010: 4 Multi-frames
        /// 011: 5 Multi-frames
        /// 100: 6 Multi-frames
        /// 101: 7 Multi-frames
        /// 110: 8 Multi-frames
        /// 111: 9 Multi-frames
        /// </summary>
        public Byte BaPaMfrms
        {
            get
            {
                return this.edq;
            }

            internal set
            {
                this.edq = value;
            }
        }

        /// <summary>
        /// T3212_TIMEOUT_CODE - BIT 1-8
        /// </summary>
        public Byte T3212Timeout
        {
            get
            {
                return this.edr;
            }

            internal set
            {
                this.edr = value;
            }
        }

        /// <summary>
        /// Decodes the given data.
        /// <param name="frame"> Contains the data to decode. </param>
        /// <param name="cursor"> Contains the current position in the given data. </param>
        /// <param name="context"> Contains additional information about decoding process. </param>
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.Att = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.BsAgBlksRes = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.BsCcChans = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.BsCcchSdcchComb = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.BaPaMfrms = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.T3212Timeout = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
