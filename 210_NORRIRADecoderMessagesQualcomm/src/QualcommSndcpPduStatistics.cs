namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using System.ComponentModel;
    using NORRIRA.Decoder.Messages.Internal;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [MessageAttribute(    MessageIdentity.MessageQualcommSANDCPPDUStatistics)]
    [DisplayName(    "SNDCP PDU Statistics")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute( (int) 21023, typeof (NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLogrecordMessage) )]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommSndcpPduStatistics : QualcommGsmLogrecordMessage
    {
        private byte nsapiAddress;
        private uint npduTxCnt;
        private uint npduOctetsTxCnt;
        private uint npduRetxCnt;
        private uint npduOctetsRetxCnt;
        private uint npduRxCnt;
        private uint npduOctetsRxCnt;
        private uint snpduTxCnt;
        private uint snpduOctTxCnt;
        private uint snpduRetxCnt;
        private uint snpduOctRetxCnt;
        private uint snpduRxCnt;
        private uint snpduOctRxCnt;
        private uint generalPurposeCount_A;
        private uint generalPurposeCount_B;
        private uint generalPurposeCount_C;

        protected static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommSndcpPduStatistics));
        }

        protected static Message CreateMessage(
            MessageIdentity identity,
            Frame data)
        {
            return new QualcommSndcpPduStatistics(identity, data);
        }

        protected QualcommSndcpPduStatistics(
            MessageIdentity identity,
            Frame data) : base(identity, data)
        {
        }


        public byte NsapiAddress
        {
            get
            {
                return this.nsapiAddress;
            }

            internal set
            {
                this.nsapiAddress = value;
            }
        }

        public uint NpduTxCnt
        {
            get
            {
                return this.npduTxCnt;
            }

            internal set
            {
                this.npduTxCnt = value;
            }
        }

        public uint NpduOctetsTxCnt
        {
            get
            {
                return this.npduOctetsTxCnt;
            }

            internal set
            {
                this.npduOctetsTxCnt = value;
            }
        }

        public uint NpduRetxCnt
        {
            get
            {
                return this.npduRetxCnt;
            }

            internal set
            {
                this.npduRetxCnt = value;
            }
        }

        public uint NpduOctetsRetxCnt
        {
            get
            {
                return this.npduOctetsRetxCnt;
            }

            internal set
            {
                this.npduOctetsRetxCnt = value;
            }
        }

        public uint NpduRxCnt
        {
            get
            {
                return this.npduRxCnt;
            }

            internal set
            {
                this.npduRxCnt = value;
            }
        }


        public uint NpduOctetsRxCnt
        {
            get
            {
                return this.npduOctetsRxCnt;
            }

            internal set
            {
                this.npduOctetsRxCnt = value;
            }
        }

        public uint SnpduTxCnt
        {
            get
            {
                return this.snpduTxCnt;
            }

            internal set
            {
                this.snpduTxCnt = value;
            }
        }

        public uint SnpduOctTxCnt
        {
            get
            {
                return this.snpduOctTxCnt;
            }

            internal set
            {
                this.snpduOctTxCnt = value;
            }
        }

        public uint SnpduRetxCnt
        {
            get
            {
                return this.snpduRetxCnt;
            }

            internal set
            {
                this.snpduRetxCnt = value;
            }
        }

        public uint SnpduOctRetxCnt
        {
            get
            {
                return this.snpduOctRetxCnt;
            }

            internal set
            {
                this.snpduOctRetxCnt = value;
            }
        }

        public uint SnpduRxCnt
        {
            get
            {
                return this.snpduRxCnt;
            }

            internal set
            {
                this.snpduRxCnt = value;
            }
        }

        public uint SnpduOctRxCnt
        {
            get
            {
                return this.snpduOctRxCnt;
            }

            internal set
            {
                this.snpduOctRxCnt = value;
            }
        }

        public uint GeneralPurposeCount_A
        {
            get
            {
                return this.generalPurposeCount_A;
            }

            internal set
            {
                this.generalPurposeCount_A = value;
            }
        }


        public uint GeneralPurposeCount_B
        {
            get
            {
                return this.generalPurposeCount_B;
            }

            internal set
            {
                this.generalPurposeCount_B = value;
            }
        }

        public uint GeneralPurposeCount_C
        {
            get
            {
                return this.generalPurposeCount_C;
            }

            internal set
            {
                this.generalPurposeCount_C = value;
            }
        }

#region Decode

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.NsapiAddress = (DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            if ( !((this.NsapiAddress >= 5) && (this.NsapiAddress <= 15)) )
            {
                context.AddRangeFaultWarning("NSAPI_Address out of range.", this.NsapiAddress, "value", cursor.BitPosition - 8L, cursor.BitPosition - 1L);
            }

            this.NpduTxCnt = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            this.NpduOctetsTxCnt = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            this.NpduRetxCnt = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            this.NpduOctetsRetxCnt = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            this.NpduRxCnt = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            this.NpduOctetsRxCnt = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            this.SnpduTxCnt = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            this.SnpduOctTxCnt = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            this.SnpduRetxCnt = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            this.SnpduOctRetxCnt = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            this.SnpduRxCnt = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            this.SnpduOctRxCnt = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            this.GeneralPurposeCount_A = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            this.GeneralPurposeCount_B = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            this.GeneralPurposeCount_C = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
        }


#endregion Decode

    }
}
