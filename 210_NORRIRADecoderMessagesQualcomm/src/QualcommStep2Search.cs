namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [DisplayName("Step 2 Search")]
    [Serializable]
    [Message((MessageIdentity)16641)]
    [ParentMessage(16641, typeof(QualcommWcdmaLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommStep2Search : QualcommWcdmaLogrecordMessage
    {
        private ushort m_reserved1;  // Bit Offset 0
        private byte m_lpqHpq;    // Bit Offset 16
        private ushort m_ncInt;  // Bit Offset 24
        private byte m_noncInt;    // Bit Offset 40
        private byte m_numResStruct;    // Bit Offset 48
        private ReadOnlyCollection<ushort> m_reservedArray;    // Begins at Bit Offset 56
        private byte m_numPeak;
        private ReadOnlyCollection<IeOutputForEachPeak> m_peakArray;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommStep2Search));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommStep2Search(identity, data);
        }

        protected QualcommStep2Search(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        
        /* NC_SRCH_STEP2_RES_libwcdma_log_s::C_SRCH_STEP2_RES_libwcdma_log_s::Reserved1 */
        public ushort Reserved1
        {
            [DebuggerStepThrough]
            get
            {
                return this.m_reserved1;
            }

            [DebuggerStepThrough]
            internal set
            {
                this.m_reserved1 = value;
            }
        }



        /* NC_SRCH_STEP2_RES_libwcdma_log_s::C_SRCH_STEP2_RES_libwcdma_log_s::Lpq_Hpq */
        public byte LpqHpq
        {
            [DebuggerStepThrough]
            get
            {
                return this.m_lpqHpq;
            }

            [DebuggerStepThrough]
            internal set
            {
                this.m_lpqHpq = value;
            }
        }



        /* NC_SRCH_STEP2_RES_libwcdma_log_s::C_SRCH_STEP2_RES_libwcdma_log_s::NC_Int */
        public ushort NcInt
        {
            [DebuggerStepThrough]
            get
            {
                return this.m_ncInt;
            }

            [DebuggerStepThrough]
            internal set
            {
                this.m_ncInt = value;
            }
        }



        /* NC_SRCH_STEP2_RES_libwcdma_log_s::C_SRCH_STEP2_RES_libwcdma_log_s::NonC_Int */
        public byte NoncInt
        {
            [DebuggerStepThrough]
            get
            {
                return this.m_noncInt;
            }

            [DebuggerStepThrough]
            internal set
            {
                this.m_noncInt = value;
            }
        }



        /* NC_SRCH_STEP2_RES_libwcdma_log_s::C_SRCH_STEP2_RES_libwcdma_log_s::NumResStruct */
        public byte NumResStruct
        {
            [DebuggerStepThrough]
            get
            {
                return this.m_numResStruct;
            }

            [DebuggerStepThrough]
            internal set
            {
                this.m_numResStruct = value;
            }
        }



        /* NC_SRCH_STEP2_RES_libwcdma_log_s::C_SRCH_STEP2_RES_libwcdma_log_s::Reserved array */
        public ReadOnlyCollection<ushort> ReservedArray
        {
            [DebuggerStepThrough]
            get
            {
                if (m_reservedArray == null)
                {
                    m_reservedArray = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_reservedArray;
            }

            [DebuggerStepThrough]
            internal set
            {
                m_reservedArray = value;
            }
        }



        /* NC_SRCH_STEP2_RES_libwcdma_log_s::C_SRCH_STEP2_RES_libwcdma_log_s::NumPeak */
        public byte NumPeak
        {
            [DebuggerStepThrough]
            get
            {
                return this.m_numPeak;
            }

            [DebuggerStepThrough]
            internal set
            {
                this.m_numPeak = value;
            }
        }



        /* NC_SRCH_STEP2_RES_libwcdma_log_s::C_SRCH_STEP2_RES_libwcdma_log_s::Peak Array */
        public ReadOnlyCollection<IeOutputForEachPeak> PeakArray
        {
            [DebuggerStepThrough]
            get
            {
                if (m_peakArray == null)
                {
                    m_peakArray = new ReadOnlyCollection<IeOutputForEachPeak>(new List<IeOutputForEachPeak>());
                }
                return m_peakArray;
            }

            [DebuggerStepThrough]
            internal set
            {
                m_peakArray = value;
            }
        }



        /* NC_SRCH_STEP2_RES_libwcdma_log_s::NC_SRCH_STEP2_RES_libwcdma_log_s */
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            /* NC_SRCH_STEP2_RES_libwcdma_log_s::C_SRCH_STEP2_RES_libwcdma_log_s::Reserved1 */
            this.Reserved1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            /* NC_SRCH_STEP2_RES_libwcdma_log_s::C_SRCH_STEP2_RES_libwcdma_log_s::Lpq_Hpq */
            this.LpqHpq = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (LpqHpq > 0x01)
            {
                context.AddRangeFaultWarning(String.Empty, LpqHpq, " Valid values: ", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            /* NC_SRCH_STEP2_RES_libwcdma_log_s::C_SRCH_STEP2_RES_libwcdma_log_s::NC_Int */
            this.NcInt = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            /* NC_SRCH_STEP2_RES_libwcdma_log_s::C_SRCH_STEP2_RES_libwcdma_log_s::NonC_Int */
            this.NoncInt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            /* NC_SRCH_STEP2_RES_libwcdma_log_s::C_SRCH_STEP2_RES_libwcdma_log_s::NumResStruct */
            this.NumResStruct = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (NumResStruct > 6)
            {
                context.AddRangeFaultWarning(String.Empty, NumResStruct, " Valid values:", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            /* NC_SRCH_STEP2_RES_libwcdma_log_s::C_SRCH_STEP2_RES_libwcdma_log_s::Reserved array */
            List<ushort> reservedList = new List<ushort>(NumResStruct > 6 ? 6 : (Int32)NumResStruct);
            for (int index = 0; index < 6; index++)
            {
                if (index >= NumResStruct)
                {
                    break;
                }
                if (cursor.BitsLeft < 2 * 8)
                {
                    break;
                }
                reservedList.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            ReservedArray = new ReadOnlyCollection<ushort>(reservedList);

            /* NC_SRCH_STEP2_RES_libwcdma_log_s::C_SRCH_STEP2_RES_libwcdma_log_s::NumPeak */
            this.NumPeak = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (NumPeak > 6)
            {
                context.AddRangeFaultWarning(String.Empty, NumPeak, " Valid values:", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            /* NC_SRCH_STEP2_RES_libwcdma_log_s::C_SRCH_STEP2_RES_libwcdma_log_s::Peak Array */
            List<IeOutputForEachPeak> peakList = new List<IeOutputForEachPeak>(NumPeak > 6 ? 6 : (Int32)NumPeak);
            for (int index = 0; index < 6; index++)
            {
                if (index >= NumPeak)
                {
                    break;
                }
                if (cursor.BitsLeft < 7 * 8)
                {
                    break;
                }
                IeOutputForEachPeak peak = new IeOutputForEachPeak();
                peak.Decode(frame, cursor, context, NoncInt);
                peakList.Add(peak);
            }
            PeakArray = new ReadOnlyCollection<IeOutputForEachPeak>(peakList);
        }
    }
}
