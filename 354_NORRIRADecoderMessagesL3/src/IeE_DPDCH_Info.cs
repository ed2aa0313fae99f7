using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3 
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_DPDCH_Info
    {
        public IeE_DPDCH_Info()
        {
        }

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

        public IeE_DPDCH_Reference_E_TFCIList reference_E_TFCIs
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
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            IeE_TFCI_TableIndex e_tfciTableIndex = new IeE_TFCI_TableIndex();
            e_tfciTableIndex.Decode(frame, cursor, context);
            e_TFCI_TableIndex = e_tfciTableIndex;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeE_DCH_MinimumSet_E_TFCI ieE_DCH_MinimumSet_E_TFCI = new IeE_DCH_MinimumSet_E_TFCI();
                ieE_DCH_MinimumSet_E_TFCI.Decode(frame, cursor, context);
                Optionale_DCH_MinimumSet_E_TFCI = ieE_DCH_MinimumSet_E_TFCI;
            }

            IeE_DPDCH_Reference_E_TFCIList reference_e_tfCs = new IeE_DPDCH_Reference_E_TFCIList();
            reference_e_tfCs.Decode(frame, cursor, context);
            reference_E_TFCIs = reference_e_tfCs;
            int maxChannelisationCodes = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.maxChannelisationCodes = (E_DPDCH_MaxChannelisationCodes)maxChannelisationCodes;
            IeE_DPDCH_PL_NonMax plNonMax = new IeE_DPDCH_PL_NonMax();
            plNonMax.Decode(frame, cursor, context);
            pl_NonMax = plNonMax;
            IeE_DPDCH_SchedulingInfoConfiguration schedulingInfoConfiguration = new IeE_DPDCH_SchedulingInfoConfiguration();
            schedulingInfoConfiguration.Decode(frame, cursor, context);
            this.schedulingInfoConfiguration = schedulingInfoConfiguration;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalthreeIndexStepThreshold = new byte?((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                OptionaltwoIndexStepThreshold = new byte?((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
            }
        }
    }
}
