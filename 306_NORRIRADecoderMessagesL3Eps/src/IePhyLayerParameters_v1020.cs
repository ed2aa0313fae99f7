#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
    public class IePhyLayerParameters_v1020
    {
        protected IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return this.m_BitmapOfOptionalFlags; }
            internal set
            {
                this.m_BitmapOfOptionalFlags = value;
            }
        }
        protected IeDummyIE mOptionaltwoAntennaPortsForPUCCH_r10;
        public IeDummyIE OptionaltwoAntennaPortsForPUCCH_r10
        {
            get { return this.mOptionaltwoAntennaPortsForPUCCH_r10; }
            internal set
            {
                this.mOptionaltwoAntennaPortsForPUCCH_r10 = value;
            }
        }
        protected IeDummyIE mOptionaltm9_With_8Tx_FDD_r10;
        public IeDummyIE Optionaltm9_With_8Tx_FDD_r10
        {
            get { return this.mOptionaltm9_With_8Tx_FDD_r10; }
            internal set
            {
                this.mOptionaltm9_With_8Tx_FDD_r10 = value;
            }
        }
        protected IeDummyIE mOptionalpmi_Disabling_r10;
        public IeDummyIE Optionalpmi_Disabling_r10
        {
            get { return this.mOptionalpmi_Disabling_r10; }
            internal set
            {
                this.mOptionalpmi_Disabling_r10 = value;
            }
        }
        protected IeDummyIE mOptionalcrossCarrierScheduling_r10;
        public IeDummyIE OptionalcrossCarrierScheduling_r10
        {
            get { return this.mOptionalcrossCarrierScheduling_r10; }
            internal set
            {
                this.mOptionalcrossCarrierScheduling_r10 = value;
            }
        }
        protected IeDummyIE mOptionalsimultaneousPUCCH_PUSCH_r10;
        public IeDummyIE OptionalsimultaneousPUCCH_PUSCH_r10
        {
            get { return this.mOptionalsimultaneousPUCCH_PUSCH_r10; }
            internal set
            {
                this.mOptionalsimultaneousPUCCH_PUSCH_r10 = value;
            }
        }
        protected IeDummyIE mOptionalmultiClusterPUSCH_WithinCC_r10;
        public IeDummyIE OptionalmultiClusterPUSCH_WithinCC_r10
        {
            get { return this.mOptionalmultiClusterPUSCH_WithinCC_r10; }
            internal set
            {
                this.mOptionalmultiClusterPUSCH_WithinCC_r10 = value;
            }
        }
        protected IeNonContiguousUL_RA_WithinCC_List_r10 m_optionalnonContiguousUL_RA_WithinCC_List_r10;
        public IeNonContiguousUL_RA_WithinCC_List_r10 OptionalnonContiguousUL_RA_WithinCC_List_r10
        {
            get { return this.m_optionalnonContiguousUL_RA_WithinCC_List_r10; }
            internal set
            {
                this.m_optionalnonContiguousUL_RA_WithinCC_List_r10 = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 7);
            this.BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            var __OptionaltwoAntennaPortsForPUCCH_r10 = new IeDummyIE();
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true )
            {
                __OptionaltwoAntennaPortsForPUCCH_r10.Decode(frame, cursor, context);
                this.OptionaltwoAntennaPortsForPUCCH_r10 = __OptionaltwoAntennaPortsForPUCCH_r10;
            }
            var __Optionaltm9_With_8Tx_FDD_r10 = new IeDummyIE();
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) == true )
            {
                __Optionaltm9_With_8Tx_FDD_r10.Decode(frame, cursor, context);
                this.Optionaltm9_With_8Tx_FDD_r10 = __Optionaltm9_With_8Tx_FDD_r10;
            }
            var __Optionalpmi_Disabling_r10 = new IeDummyIE();
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) == true )
            {
                __Optionalpmi_Disabling_r10.Decode(frame, cursor, context);
                this.Optionalpmi_Disabling_r10 = __Optionalpmi_Disabling_r10;
            }
            var __OptionalcrossCarrierScheduling_r10 = new IeDummyIE();
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3) == true )
            {
                __OptionalcrossCarrierScheduling_r10.Decode(frame, cursor, context);
                this.OptionalcrossCarrierScheduling_r10 = __OptionalcrossCarrierScheduling_r10;
            }
            var __OptionalsimultaneousPUCCH_PUSCH_r10 = new IeDummyIE();
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4) == true )
            {
                __OptionalsimultaneousPUCCH_PUSCH_r10.Decode(frame, cursor, context);
                this.OptionalsimultaneousPUCCH_PUSCH_r10 = __OptionalsimultaneousPUCCH_PUSCH_r10;
            }
            var __OptionalmultiClusterPUSCH_WithinCC_r10 = new IeDummyIE();
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5) == true )
            {
                __OptionalmultiClusterPUSCH_WithinCC_r10.Decode(frame, cursor, context);
                this.OptionalmultiClusterPUSCH_WithinCC_r10 = __OptionalmultiClusterPUSCH_WithinCC_r10;
            }
            var __OptionalnonContiguousUL_RA_WithinCC_List_r10 = new IeNonContiguousUL_RA_WithinCC_List_r10();
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6) == true )
            {
                __OptionalnonContiguousUL_RA_WithinCC_List_r10.Decode(frame, cursor, context);
                this.OptionalnonContiguousUL_RA_WithinCC_List_r10 = __OptionalnonContiguousUL_RA_WithinCC_List_r10;
            }
        }
    }
}
