namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeE_DPDCH_Info_r8
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeE_TFCI_TableIndex e_TFCI_TableIndex
        {
            get;
            internal set;
        }

        public IeE_DCH_MinimumSet_E_TFCI Optionale_DCH_MinimumSet_E_TFCI
        {
            get;
            internal set;
        }

        public IeE_DPDCH_Reference_E_TFCIList_r7 reference_E_TFCIs
        {
            get;
            internal set;
        }

        public MinReduced_E_DPDCH_GainFactor? OptionalminReduced_E_DPDCH_GainFactor
        {
            get;
            internal set;
        }

        public E_DPDCH_MaxChannelisationCodes maxChannelisationCodes
        {
            get;
            internal set;
        }

        public IeE_DPDCH_PL_NonMax pl_NonMax
        {
            get;
            internal set;
        }

        public IeE_DPDCH_SchedulingInfoConfiguration schedulingInfoConfiguration
        {
            get;
            internal set;
        }

        public byte? OptionalthreeIndexStepThreshold
        {
            get;
            internal set;
        }

        public byte? OptionaltwoIndexStepThreshold
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // read optional bitmap
            IeAsn1OptionalBitmap _tmp_bitmap = new IeAsn1OptionalBitmap();
            _tmp_bitmap.Decode(frame, cursor, context, 4);
            BitmapOfOptionalFlags = _tmp_bitmap;

            IeE_TFCI_TableIndex _tmp1;
            _tmp1 = new IeE_TFCI_TableIndex();
            _tmp1.Decode(frame, cursor, context);
            e_TFCI_TableIndex = _tmp1;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeE_DCH_MinimumSet_E_TFCI _tmp;
                _tmp = new IeE_DCH_MinimumSet_E_TFCI();
                _tmp.Decode(frame, cursor, context);
                Optionale_DCH_MinimumSet_E_TFCI = _tmp;
            }
            IeE_DPDCH_Reference_E_TFCIList_r7 _tmp3;
            _tmp3 = new IeE_DPDCH_Reference_E_TFCIList_r7();
            _tmp3.Decode(frame, cursor, context);
            reference_E_TFCIs = _tmp3;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                int _tmp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                OptionalminReduced_E_DPDCH_GainFactor = (MinReduced_E_DPDCH_GainFactor)_tmp;
            }
            int _tmp2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            maxChannelisationCodes = (E_DPDCH_MaxChannelisationCodes)_tmp2;
            IeE_DPDCH_PL_NonMax _tmp4;
            _tmp4 = new IeE_DPDCH_PL_NonMax();
            _tmp4.Decode(frame, cursor, context);
            pl_NonMax = _tmp4;
            IeE_DPDCH_SchedulingInfoConfiguration _tmp5;
            _tmp5 = new IeE_DPDCH_SchedulingInfoConfiguration();
            _tmp5.Decode(frame, cursor, context);
            schedulingInfoConfiguration = _tmp5;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                OptionalthreeIndexStepThreshold = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                OptionaltwoIndexStepThreshold = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }
    }
}
