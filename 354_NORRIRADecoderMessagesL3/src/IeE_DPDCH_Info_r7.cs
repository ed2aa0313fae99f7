using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_DPDCH_Info_r7
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeE_TFCI_TableIndex e_TFCI_TableIndex { get; internal set; }

        public IeE_DCH_MinimumSet_E_TFCI Optionale_DCH_MinimumSet_E_TFCI { get; internal set; }

        public IeE_DPDCH_Reference_E_TFCIList_r7 reference_E_TFCIs { get; internal set; }

        public E_DPDCH_MaxChannelisationCodes maxChannelisationCodes { get; internal set; }

        public IeE_DPDCH_PL_NonMax pl_NonMax { get; internal set; }

        public IeE_DPDCH_SchedulingInfoConfiguration schedulingInfoConfiguration { get; internal set; }

        public System.Nullable<byte> OptionalthreeIndexStepThreshold { get; internal set; }

        public System.Nullable<byte> OptionaltwoIndexStepThreshold { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            var e_TFCI_TableIndex = new IeE_TFCI_TableIndex();
            e_TFCI_TableIndex.Decode(frame, cursor, context);
            this.e_TFCI_TableIndex = e_TFCI_TableIndex;
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionale_DCH_MinimumSet_E_TFCI = new IeE_DCH_MinimumSet_E_TFCI();
                Optionale_DCH_MinimumSet_E_TFCI.Decode(frame, cursor, context);
                this.Optionale_DCH_MinimumSet_E_TFCI = Optionale_DCH_MinimumSet_E_TFCI;
            } // End of optional presence check
            var reference_E_TFCIs = new IeE_DPDCH_Reference_E_TFCIList_r7();
            reference_E_TFCIs.Decode(frame, cursor, context);
            this.reference_E_TFCIs = reference_E_TFCIs;
            var maxChannelisationCodes = (E_DPDCH_MaxChannelisationCodes)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.maxChannelisationCodes = (E_DPDCH_MaxChannelisationCodes)maxChannelisationCodes;
            var pl_NonMax = new IeE_DPDCH_PL_NonMax();
            pl_NonMax.Decode(frame, cursor, context);
            this.pl_NonMax = pl_NonMax;
            var schedulingInfoConfiguration = new IeE_DPDCH_SchedulingInfoConfiguration();
            schedulingInfoConfiguration.Decode(frame, cursor, context);
            this.schedulingInfoConfiguration = schedulingInfoConfiguration;
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var OptionalthreeIndexStepThreshold = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                this.OptionalthreeIndexStepThreshold = OptionalthreeIndexStepThreshold;
            } // End of optional presence check
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var OptionaltwoIndexStepThreshold = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                this.OptionaltwoIndexStepThreshold = OptionaltwoIndexStepThreshold;
            } // End of optional presence check
        }
    }
}
