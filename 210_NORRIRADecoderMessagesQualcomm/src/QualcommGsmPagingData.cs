using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using Trace = NORRIRA.Core.Trace;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
    /// Unified GPM(GSM Paging Monitoring) Message Format 
    /// Version #:	3.6
    /// Revision Date	: December 3, 2013
    /// </summary>
	/// <filetype>
	/// Qualcomm
	/// </filetype>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM Paging Data"), Serializable, MessageIdentification.Message(33903)]
    [MessageIdentification.ParentMessage(0x506f, typeof(QualcommGsmLogrecordMessage))]
    public class QualcommGsmPagingData : QualcommGsmLogrecordMessage
    {
        #region Field Declarations

        /// <summary>
        /// 
        /// </summary>
        private byte ucPAGING_MULTIFRAME;

        /// <summary>
        /// 
        /// </summary>
        private byte ucPAGING_BLOCK_INDEX;

        /// <summary>
        /// 
        /// </summary>
        private byte ucPAGING_DATA_VALID;

        /// <summary>
        /// 
        /// </summary>
        private byte ucALL_PAGING_BLOCKS;

        /// <summary>
        /// 
        /// </summary>
        private byte ucPAGING_MODE;

        /// <summary>
        /// 
        /// </summary>
        private byte ucCCCH_GROUP;

        /// <summary>
        /// 
        /// </summary>
        private byte ucPAGING_GROUP;

        /// <summary>
        /// 
        /// </summary>
        private byte ucPWR_AV_FREQ;

        #endregion

        /// <summary>
        /// IdentifyMessage
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmPagingData));
        }

        /// <summary>
        /// The Create method.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>Returns the created Message.</returns>
        protected static new Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new QualcommGsmPagingData(identity, data);
        }

        /// <summary>
        /// Constructs this Message.
        /// </summary>
        protected QualcommGsmPagingData(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// 
        /// </summary>
        [DisplayName("PAGING_MULTIFRAME")]
        public byte PAGING_MULTIFRAME
        {
            get
            {
                return this.ucPAGING_MULTIFRAME;
            }
            internal set
            {
                this.ucPAGING_MULTIFRAME = value;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        [DisplayName("PAGING_BLOCK_INDEX")]
        public byte PAGING_BLOCK_INDEX
        {
            get
            {
                return this.ucPAGING_BLOCK_INDEX;
            }
            internal set
            {
                this.ucPAGING_BLOCK_INDEX = value;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        [DisplayName("PAGING_DATA_VALID")]
        public byte PAGING_DATA_VALID
        {
            get
            {
                return this.ucPAGING_DATA_VALID;
            }
            internal set
            {
                this.ucPAGING_DATA_VALID = value;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        [DisplayName("ALL_PAGING_BLOCKS")]
        public byte ALL_PAGING_BLOCKS
        {
            get
            {
                return this.ucALL_PAGING_BLOCKS;
            }
            internal set
            {
                this.ucALL_PAGING_BLOCKS = value;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        [DisplayName("PAGING_MODE")]
        public byte PAGING_MODE
        {
            get
            {
                return this.ucPAGING_MODE;
            }
            internal set
            {
                this.ucPAGING_MODE = value;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        [DisplayName("CCCH_GROUP")]
        public byte CCCH_GROUP
        {
            get
            {
                return this.ucCCCH_GROUP;
            }
            internal set
            {
                this.ucCCCH_GROUP = value;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        [DisplayName("PAGING_GROUP")]
        public byte PAGING_GROUP
        {
            get
            {
                return this.ucPAGING_GROUP;
            }
            internal set
            {
                this.ucPAGING_GROUP = value;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        [DisplayName("PWR_AV_FREQ")]
        public byte PWR_AV_FREQ
        {
            get
            {
                return this.ucPWR_AV_FREQ;
            }
            internal set
            {
                this.ucPWR_AV_FREQ = value;
            }
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.PAGING_MULTIFRAME = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PAGING_BLOCK_INDEX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PAGING_DATA_VALID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ALL_PAGING_BLOCKS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PAGING_MODE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.CCCH_GROUP = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PAGING_GROUP = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PWR_AV_FREQ = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
