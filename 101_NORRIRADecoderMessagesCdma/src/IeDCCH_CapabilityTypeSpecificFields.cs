using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDCCH_CapabilityTypeSpecificFields
    {
        private byte dcchFrameSize;
        private byte forDcchLen;
        private IeVariableBitField forDcchRcMap;
        private byte revDcchLen;
        private IeVariableBitField revDcchRcMap;

        #region Properties

        public byte DCCH_FRAME_SIZE
        {
            get
            {
                return this.dcchFrameSize;
            }
            internal set
            {
                this.dcchFrameSize = value;
            }
        }

        public byte FOR_DCCH_LEN
        {
            get
            {
                return this.forDcchLen;
            }
            internal set
            {
                this.forDcchLen = value;
            }
        }

        public NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField FOR_DCCH_RC_MAP
        {
            get
            {
                return this.forDcchRcMap;
            }
            internal set
            {
                this.forDcchRcMap = value;
            }
        }

        public byte REV_DCCH_LEN
        {
            get
            {
                return this.revDcchLen;
            }
            internal set
            {
                this.revDcchLen = value;
            }
        }

        public NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField REV_DCCH_RC_MAP
        {
            get
            {
                return this.revDcchRcMap;
            }
            internal set
            {
                this.revDcchRcMap = value;
            }
        }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.DCCH_FRAME_SIZE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.FOR_DCCH_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            IeVariableBitField forRcMap = new IeVariableBitField();
            forRcMap.Decode(frame, cursor, context, 3u * this.FOR_DCCH_LEN);
            this.FOR_DCCH_RC_MAP = forRcMap;
            this.REV_DCCH_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            IeVariableBitField revRcMap = new IeVariableBitField();
            revRcMap.Decode(frame, cursor, context, 3u * this.REV_DCCH_LEN);
            this.REV_DCCH_RC_MAP = revRcMap;
        }

        #endregion

        #region Constructors

        public IeDCCH_CapabilityTypeSpecificFields()
        {
        }

        #endregion
    }
}
