namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_ConRecInfo_10C5
    {
        private byte conRef;
        private ushort serviceOption;
        private byte forTraffic;
        private byte revTraffic;
        private byte uiEncryptMode;
        private byte srId;
        private byte rlpBlobLen;
        private byte qosParamsLen;
        private global::NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit rlpBlob;
        private global::NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit qosParams;

        public byte CON_REF
        {
            get
            {
                return this.conRef;
            }
            internal set
            {
                this.conRef = value;
            }
        }

        public ushort SERVICE_OPTION
        {
            get
            {
                return this.serviceOption;
            }
            internal set
            {
                this.serviceOption = value;
            }
        }

        public byte FOR_TRAFFIC
        {
            get
            {
                return this.forTraffic;
            }
            internal set
            {
                this.forTraffic = value;
            }
        }

        public byte REV_TRAFFIC
        {
            get
            {
                return this.revTraffic;
            }
            internal set
            {
                this.revTraffic = value;
            }
        }

        public byte UI_ENCRYPT_MODE
        {
            get
            {
                return this.uiEncryptMode;
            }
            internal set
            {
                this.uiEncryptMode = value;
            }
        }

        public byte SR_ID
        {
            get
            {
                return this.srId;
            }
            internal set
            {
                this.srId = value;
            }
        }

        public byte RLP_BLOB_LEN
        {
            get
            {
                return this.rlpBlobLen;
            }
            internal set
            {
                this.rlpBlobLen = value;
            }
        }

        public byte QOS_PARAMS_LEN
        {
            get
            {
                return this.qosParamsLen;
            }
            internal set
            {
                this.qosParamsLen = value;
            }
        }

        public global::NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit RLP_BLOB
        {
            get
            {
                return this.rlpBlob;
            }
            internal set
            {
                this.rlpBlob = value;
            }
        }

        public global::NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit QOS_PARAMS
        {
            get
            {
                return this.qosParams;
            }
            internal set
            {
                this.qosParams = value;
            }
        }

        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            global::NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit mIeHexString_8bit;
            this.CON_REF = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SERVICE_OPTION = global::NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.FOR_TRAFFIC = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.REV_TRAFFIC = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.UI_ENCRYPT_MODE = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SR_ID = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RLP_BLOB_LEN = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.QOS_PARAMS_LEN = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            global::NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit mIeHexString_8bit1 = new global::NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit();
            mIeHexString_8bit1.Decode(frame, cursor, context, (int) this.RLP_BLOB_LEN);
            this.RLP_BLOB = mIeHexString_8bit1;
            mIeHexString_8bit = new global::NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit();
            mIeHexString_8bit.Decode(frame, cursor, context, (int) this.QOS_PARAMS_LEN);
            this.QOS_PARAMS = mIeHexString_8bit;
        }
    }
}
