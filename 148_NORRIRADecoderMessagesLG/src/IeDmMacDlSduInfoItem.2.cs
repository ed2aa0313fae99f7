/*
 * Decodes one fixed-layout item from a data frame by reading three little-endian 32-bit values and
 * then one little-endian 16-bit value from a shared cursor. Each read moves the cursor forward, so
 * an item takes 14 bytes beyond whatever the base decode consumes. The next item then starts where
 * this one ends.
 */
namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.Text;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    
    [Serializable]
    [DisplayName("DM MAC DL SDU Info Item")]
    public class IeDmMacDlSduInfoItem : DecodedMessage
    {
        public IeDmMacDlSduInfoItem()
            : base()
        {
        }
        
        #region Fields

        private uint diQualifier1;
        public uint Qualifier1
        {
            get
            {
                return this.diQualifier1;
            }
            set
            {
                this.diQualifier1 = value;
            }
        }

        private uint diQualifier2;
        public uint Qualifier2
        {
            get
            {
                return this.diQualifier2;
            }
            set
            {
                this.diQualifier2 = value;
            }
        }

        private uint diSduByteCount;
        public uint SduByteCount
        {
            get
            {
                return this.diSduByteCount;
            }
            set
            {
                this.diSduByteCount = value;
            }
        }

        private ushort diLchId;
        public ushort LchId
        {
            get
            {
                return this.diLchId;
            }
            set
            {
                this.diLchId = value;
            }
        }
        #endregion

        /// <summary>
        /// The order of the reads sets the wire layout. Reordering or resizing any of them shifts
        /// every later field and every item decoded after this one.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base decode runs first, so any data it reads comes before this item's own
            // fields.
            base.DecodeMessage(frame, cursor, context);
            this.Qualifier1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Qualifier2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.SduByteCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Only 16 bits are read here, unlike the 32-bit fields above.
            this.LchId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
