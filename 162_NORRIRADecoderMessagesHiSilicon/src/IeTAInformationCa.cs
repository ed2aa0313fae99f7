namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeTAInformationCa
    {
        private ushort m_sfn;
        private ushort m_subFn;
        private ushort m_taValue;
        private IsCarrierValid m_isCarrierValid;
        private CarrierIndex m_carrierIndex;
        private ushort m_timeDeviationFromPcell;

        public ushort Sfn
        {
            get
            {
                return this.m_sfn;
            }
            internal set
            {
                this.m_sfn = value;
            }
        }

        public ushort SubFn
        {
            get
            {
                return this.m_subFn;
            }
            internal set
            {
                this.m_subFn = value;
            }
        }

        public ushort TaValue
        {
            get
            {
                return this.m_taValue;
            }
            internal set
            {
                this.m_taValue = value;
            }
        }

        public IsCarrierValid IsCarrierValid
        {
            get
            {
                return this.m_isCarrierValid;
            }
            internal set
            {
                this.m_isCarrierValid = value;
            }
        }

        public CarrierIndex CarrierIndex
        {
            get
            {
                return this.m_carrierIndex;
            }
            internal set
            {
                this.m_carrierIndex = value;
            }
        }

        public ushort TimeDeviationFromPcell
        {
            get
            {
                return this.m_timeDeviationFromPcell;
            }
            internal set
            {
                this.m_timeDeviationFromPcell = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.Sfn > 0x3ff)
            {
                context.AddRangeFaultWarning("Validity Constraint, The value should be 0 - 1023 ", this.Sfn, " Range is 0 - 1023 ,The Sfn is taking more than it's range", cursor.BitPosition - 0x10, cursor.BitPosition - 1);
            }
            this.SubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.SubFn > 9)
            {
                context.AddRangeFaultWarning("Validity Constraint, The value should be 0 - 9 ", this.SubFn, " Range is 0 - 9 ,The subFN is taking more than it's range", cursor.BitPosition - 0x10, cursor.BitPosition - 1);
            }
            this.TaValue = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(0x10);
            IsCarrierValid valid = (IsCarrierValid)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.IsCarrierValid = valid;
            CarrierIndex index = (CarrierIndex)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.CarrierIndex = index;
            this.TimeDeviationFromPcell = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
