using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] { 0x08, 0x02, 0x00 }, typeof(NokiaV3Message))]
    [Message(MessageIdentity.EUTRAN_L1_HARQ_STATUS)]
    [DisplayName("EUTRAN L1 HARQ Status")]
    public class NokiaEutranL1HarqStatus : NokiaV3Message
    {
        protected static Message IdentifyMessage
            (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaEutranL1HarqStatus));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaEutranL1HarqStatus(identity, data);
        }

        protected NokiaEutranL1HarqStatus(MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }

        private ReadOnlyCollection<byte> m_crntiCw1Received;
        public ReadOnlyCollection<byte> CrntiCw1Received
        {
            get
            {
                if (this.m_crntiCw1Received == null)
                {
                    this.m_crntiCw1Received = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_crntiCw1Received;
            }
            internal set
            {
                this.m_crntiCw1Received = value;
            }
        }

        private ReadOnlyCollection<byte> m_crntiCw2Received;
        public ReadOnlyCollection<byte> CrntiCw2Received
        {
            get
            {
                if (this.m_crntiCw2Received == null)
                {
                    this.m_crntiCw2Received = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_crntiCw2Received;
            }
            internal set
            {
                this.m_crntiCw2Received = value;
            }
        }

        private ReadOnlyCollection<byte> m_crntiCw1Nack;
        public ReadOnlyCollection<byte> CrntiCw1Nack
        {
            get
            {
                if (this.m_crntiCw1Nack == null)
                {
                    this.m_crntiCw1Nack = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_crntiCw1Nack;
            }
            internal set
            {
                this.m_crntiCw1Nack = value;
            }
        }

        private ReadOnlyCollection<byte> m_crntiCw2Nack;
        public ReadOnlyCollection<byte> CrntiCw2Nack
        {
            get
            {
                if (this.m_crntiCw2Nack == null)
                {
                    this.m_crntiCw2Nack = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_crntiCw2Nack;
            }
            internal set
            {
                this.m_crntiCw2Nack = value;
            }
        }

        private ushort m_tempCrntiRec;
        public ushort TempCrntiRec
        {
            get
            {
                return this.m_tempCrntiRec;
            }
            internal set
            {
                this.m_tempCrntiRec = value;
            }
        }

        private ushort m_tempCrntiErr;
        public ushort TempCrntiErr
        {
            get
            {
                return this.m_tempCrntiErr;
            }
            internal set
            {
                this.m_tempCrntiErr = value;
            }
        }

        private ReadOnlyCollection<byte> m_puschTransmissions;
        public ReadOnlyCollection<byte> PuschTransmissions
        {
            get
            {
                if (this.m_puschTransmissions == null)
                {
                    this.m_puschTransmissions = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_puschTransmissions;
            }
            internal set
            {
                this.m_puschTransmissions = value;
            }
        }

        private ReadOnlyCollection<byte> m_phichReceivedNack;
        public ReadOnlyCollection<byte> PhichReceivedNack
        {
            get
            {
                if (this.m_phichReceivedNack == null)
                {
                    this.m_phichReceivedNack = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_phichReceivedNack;
            }
            internal set
            {
                this.m_phichReceivedNack = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            {
                List<byte> items = new List<byte>(8);
                for (int index = 0; index < 8; index++)
                {
                    byte CRNTI_CW1_Received = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    if (CRNTI_CW1_Received > 128)
                    {
                        context.AddRangeFaultWarning("CRNTI_CW1_Received", CRNTI_CW1_Received, "See CRNTI mapping", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    items.Add(CRNTI_CW1_Received);
                }
                CrntiCw1Received = new ReadOnlyCollection<byte>(items);
            }
            {
                List<byte> items = new List<byte>(8);
                for (int index = 0; index < 8; index++)
                {
                    byte CRNTI_CW2_Received = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    if (CRNTI_CW2_Received > 128)
                    {
                        context.AddRangeFaultWarning("CRNTI_CW2_Received", CRNTI_CW2_Received, "See CRNTI mapping", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    items.Add(CRNTI_CW2_Received);
                }
                CrntiCw2Received = new ReadOnlyCollection<byte>(items);
            }
            {
                List<byte> items = new List<byte>(8);
                for (int index = 0; index < 8; index++)
                {
                    byte CRNTI_CW1_Nack = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    if (CRNTI_CW1_Nack > 128)
                    {
                        context.AddRangeFaultWarning("CRNTI_CW1_Nack", CRNTI_CW1_Nack, "See CRNTI mapping", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    items.Add(CRNTI_CW1_Nack);
                }
                CrntiCw1Nack = new ReadOnlyCollection<byte>(items);
            }
            {
                List<byte> items = new List<byte>(8);
                for (int index = 0; index < 8; index++)
                {
                    byte CRNTI_CW2_Nack = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    if (CRNTI_CW2_Nack > 128)
                    {
                        context.AddRangeFaultWarning("CRNTI_CW2_Nack", CRNTI_CW2_Nack, "See CRNTI mapping", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    items.Add(CRNTI_CW2_Nack);
                }
                CrntiCw2Nack = new ReadOnlyCollection<byte>(items);
            }
            TempCrntiRec = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (TempCrntiRec > 1024)
            {
                context.AddRangeFaultWarning("temp_crnti_rec", TempCrntiRec, "See TEMP_CRNTI mapping", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            TempCrntiErr = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (TempCrntiErr > 1024)
            {
                context.AddRangeFaultWarning("temp_crnti_err", TempCrntiErr, "See TEMP_CRNTI mapping", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            {
                List<byte> items = new List<byte>(8);
                for (int index = 0; index < 8; index++)
                {
                    byte puschTransmission = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    if (puschTransmission > 128)
                    {
                        context.AddRangeFaultWarning("puschTransmission", puschTransmission, "See CRNTI mapping", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    items.Add(puschTransmission);
                }
                PuschTransmissions = new ReadOnlyCollection<byte>(items);
            }
            {
                List<byte> items = new List<byte>(8);
                for (int index = 0; index < 8; index++)
                {
                    byte phich_Received_Nack = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    if (phich_Received_Nack > 128)
                    {
                        context.AddRangeFaultWarning("phich_Received_Nack", phich_Received_Nack, "See CRNTI mapping", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    items.Add(phich_Received_Nack);
                }
                PhichReceivedNack = new ReadOnlyCollection<byte>(items);
            }
        }
    }
}
