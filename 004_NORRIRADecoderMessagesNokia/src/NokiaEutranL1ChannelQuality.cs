using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] { 0x08, 0x01, 0x00 }, typeof(NokiaV3Message))]
    [MessageAttribute((MessageIdentity)0x95E1)]
    [DisplayName("EUTRAN L1 Channel Quality")]
    public class NokiaEutranL1ChannelQuality : NokiaV3Message
    {
        #region Message Properties

        private byte m_l1Rsrp;
        public byte L1Rsrp
        {
            get { return this.m_l1Rsrp; }
            internal set { this.m_l1Rsrp = value; }
        }
        private byte m_raRntiRec;
        public byte RaRntiRec
        {
            get { return this.m_raRntiRec; }
            internal set { this.m_raRntiRec = value; }
        }
        private byte m_raRntiErr;
        public byte RaRntiErr
        {
            get { return this.m_raRntiErr; }
            internal set { this.m_raRntiErr = value; }
        }
        private byte m_siRntiRec;
        public byte SiRntiRec
        {
            get { return this.m_siRntiRec; }
            internal set { this.m_siRntiRec = value; }
        }
        private byte m_siRntiErr;
        public byte SiRntiErr
        {
            get { return this.m_siRntiErr; }
            internal set { this.m_siRntiErr = value; }
        }
        private ReadOnlyCollection<byte> m_crntiCw1Received;
        public ReadOnlyCollection<byte> CrntiCw1Received
        {
            get
            {
                if (this.m_crntiCw1Received == null)
                {
                    this.m_crntiCw1Received = new List<byte>().AsReadOnly();
                }
                return this.m_crntiCw1Received;
            }
            internal set { this.m_crntiCw1Received = value; }
        }
        private ReadOnlyCollection<byte> m_crntiCw2Received;
        public ReadOnlyCollection<byte> CrntiCw2Received
        {
            get
            {
                if (this.m_crntiCw2Received == null)
                {
                    this.m_crntiCw2Received = new List<byte>().AsReadOnly();
                }
                return this.m_crntiCw2Received;
            }
            internal set { this.m_crntiCw2Received = value; }
        }
        private ReadOnlyCollection<byte> m_crntiCw1Nack;
        public ReadOnlyCollection<byte> CrntiCw1Nack
        {
            get
            {
                if (this.m_crntiCw1Nack == null)
                {
                    this.m_crntiCw1Nack = new List<byte>().AsReadOnly();
                }
                return this.m_crntiCw1Nack;
            }
            internal set { this.m_crntiCw1Nack = value; }
        }
        private ReadOnlyCollection<byte> m_crntiCw2Nack;
        public ReadOnlyCollection<byte> CrntiCw2Nack
        {
            get
            {
                if (this.m_crntiCw2Nack == null)
                {
                    this.m_crntiCw2Nack = new List<byte>().AsReadOnly();
                }
                return this.m_crntiCw2Nack;
            }
            internal set { this.m_crntiCw2Nack = value; }
        }
        private byte m_tempCrntiRec;
        public byte TempCrntiRec
        {
            get { return this.m_tempCrntiRec; }
            internal set { this.m_tempCrntiRec = value; }
        }
        private byte m_tempCrntiErr;
        public byte TempCrntiErr
        {
            get { return this.m_tempCrntiErr; }
            internal set { this.m_tempCrntiErr = value; }
        }
        private byte m_prntiRec;
        public byte PrntiRec
        {
            get { return this.m_prntiRec; }
            internal set { this.m_prntiRec = value; }
        }
        private byte m_prntiErr;
        public byte PrntiErr
        {
            get { return this.m_prntiErr; }
            internal set { this.m_prntiErr = value; }
        }
        private ReadOnlyCollection<byte> m_phichReceivedNack;
        public ReadOnlyCollection<byte> PhichReceivedNack
        {
            get
            {
                if (this.m_phichReceivedNack == null)
                {
                    this.m_phichReceivedNack = new List<byte>().AsReadOnly();
                }
                return this.m_phichReceivedNack;
            }
            internal set { this.m_phichReceivedNack = value; }
        }
        private ReadOnlyCollection<byte> m_puschTransmissions;
        public ReadOnlyCollection<byte> PuschTransmissions
        {
            get
            {
                if (this.m_puschTransmissions == null)
                {
                    this.m_puschTransmissions = new List<byte>().AsReadOnly();
                }
                return this.m_puschTransmissions;
            }
            internal set { this.m_puschTransmissions = value; }
        }

        #endregion Message Properties

        #region Decode Methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaEutranL1ChannelQuality));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaEutranL1ChannelQuality(identity, data);
        }
        protected NokiaEutranL1ChannelQuality(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion Decode Methods

        #region Core Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.L1Rsrp = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.L1Rsrp > 99)
                context.AddRangeFaultWarning("Invalid L1 RSRP: ", this.L1Rsrp, " [range 0:99]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            this.RaRntiRec = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.RaRntiRec > 8)
                context.AddRangeFaultWarning("Invalid RaRntiRec: ", this.RaRntiRec, " [range 0:8]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            this.RaRntiErr = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.RaRntiErr > 8)
                context.AddRangeFaultWarning("Invalid RaRntiErr: ", this.RaRntiErr, " [range 0:8]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            this.SiRntiRec = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.SiRntiRec > 16)
                context.AddRangeFaultWarning("Invalid SiRntiRec: ", this.SiRntiRec, " [range 0:16]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            this.SiRntiErr = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.SiRntiErr > 16)
                context.AddRangeFaultWarning("Invalid SiRntiErr: ", this.SiRntiErr, " [range 0:16]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            cursor.Move(3 * 8);
            List<byte> crntiCw1Received = new List<byte>(8);
            for (int i = 0; i < 8; ++i)
            {
                byte val = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                crntiCw1Received.Add(val);
                if (val > 2)
                    context.AddRangeFaultWarning("Invalid value in CrntiCw1Received: ", val, " [range: 0:2]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.CrntiCw1Received = crntiCw1Received.AsReadOnly();
            List<byte> crntiCw2Received = new List<byte>(8);
            for (int i = 0; i < 8; ++i)
            {
                byte val = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                crntiCw2Received.Add(val);
                if (val > 2)
                    context.AddRangeFaultWarning("Invalid value in CrntiCw2Received: ", val, " [range: 0:2]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.CrntiCw2Received = crntiCw2Received.AsReadOnly();
            List<byte> crntiCw1Nack = new List<byte>(8);
            for (int i = 0; i < 8; ++i)
            {
                byte val = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                crntiCw1Nack.Add(val);
                if (val > 2)
                    context.AddRangeFaultWarning("Invalid value in CrntiCw1Nack: ", val, " [range: 0:2]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.CrntiCw1Nack = crntiCw1Nack.AsReadOnly();
            List<byte> crntiCw2Nack = new List<byte>(8);
            for (int i = 0; i < 8; ++i)
            {
                byte val = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                crntiCw2Nack.Add(val);
                if (val > 2)
                    context.AddRangeFaultWarning("Invalid value in CrntiCw2Nack: ", val, " [range: 0:2]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.CrntiCw2Nack = crntiCw2Nack.AsReadOnly();
            this.TempCrntiRec = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.TempCrntiRec > 16)
                context.AddRangeFaultWarning("Invalid TempCrntiRec: ", this.TempCrntiRec, " [range 0:16]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            this.TempCrntiErr = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.TempCrntiErr > 16)
                context.AddRangeFaultWarning("Invalid TempCrntiErr: ", this.TempCrntiErr, " [range 0:16]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            this.PrntiRec = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.PrntiRec > 1)
                context.AddRangeFaultWarning("Invalid PrntiRec: ", this.PrntiRec, " [range 0:1]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            this.PrntiErr = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.PrntiErr > 1)
                context.AddRangeFaultWarning("Invalid PrntiErr: ", this.PrntiErr, " [range 0:1]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            List<byte> phichReceivedNack = new List<byte>(8);
            for (int i = 0; i < 8; ++i)
            {
                byte val = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                phichReceivedNack.Add(val);
                if (val > 2)
                    context.AddRangeFaultWarning("Invalid value in PhichReceivedNack: ", val, " [range: 0:2]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.PhichReceivedNack = phichReceivedNack.AsReadOnly();
            List<byte> puschTransmissions = new List<byte>(8);
            for (int i = 0; i < 8; ++i)
            {
                byte val = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                puschTransmissions.Add(val);
                if (val > 2)
                    context.AddRangeFaultWarning("Invalid value in PuschTransmissions: ", val, " [range: 0:2]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.PuschTransmissions = puschTransmissions.AsReadOnly();
        }
        #endregion //Core Methods
    }
}
