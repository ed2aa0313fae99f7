/*
 * Decodes the uplink part of an SCell common radio resource configuration from the shared cursor,
 * reading fields in the order of the ASN.1 schema. Two presence bitmaps are read first, and later
 * steps check them to decide whether each optional field follows; mandatory fields are decoded
 * unconditionally. Each nested Decode call continues from where the previous one left the cursor,
 * so reordering any step would misalign every field after it.
 */
using System.Text;

using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    public partial class IeRadioResourceConfigCommonSCell_r10
    {
        public partial class Tagul_Configuration_r10
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // This 2-bit bitmap gates fields spread across the whole method: flag 0 controls
                // p-Max and flag 1 controls the PRACH SCell configuration.
                IeAsn1OptionalBitmap value1 = new IeAsn1OptionalBitmap();
                value1.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlagsul_Configuration_r10 = value1;

                // Read right after the first bitmap and before any field; its flag 0 controls the
                // uplink carrier frequency and flag 1 the uplink bandwidth.
                IeAsn1OptionalBitmap value2 = new IeAsn1OptionalBitmap();
                value2.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlagsul_FreqInfo_r10 = value2;

                if (BitmapOfOptionalFlagsul_FreqInfo_r10.BitFlagIsValidAndEnabled(0))
                {
                    IeARFCN_ValueEUTRA value3 = new IeARFCN_ValueEUTRA();
                    value3.Decode(frame, cursor, context);
                    Optionalul_CarrierFreq_r10 = value3;
                }

                if (BitmapOfOptionalFlagsul_FreqInfo_r10.BitFlagIsValidAndEnabled(1))
                {
                    Tagul_Bandwidth_r10 value4 = new Tagul_Bandwidth_r10();
                    value4.Decode(frame, cursor, context);
                    Optionalul_Bandwidth_r10 = value4;
                }

                IeAdditionalSpectrumEmission value5 = new IeAdditionalSpectrumEmission();
                value5.Decode(frame, cursor, context);
                additionalSpectrumEmissionSCell_r10 = value5;

                if (BitmapOfOptionalFlagsul_Configuration_r10.BitFlagIsValidAndEnabled(0))
                {
                    IeP_Max value6 = new IeP_Max();
                    value6.Decode(frame, cursor, context);
                    Optionalp_Max_r10 = value6;
                }

                IeUplinkPowerControlCommonSCell_r10 value7 = new IeUplinkPowerControlCommonSCell_r10();
                value7.Decode(frame, cursor, context);
                uplinkPowerControlCommonSCell_r10 = value7;

                IeSoundingRS_UL_ConfigCommon value8 = new IeSoundingRS_UL_ConfigCommon();
                value8.Decode(frame, cursor, context);
                soundingRS_UL_ConfigCommon_r10 = value8;

                // A single bit, so the index can only be 0 or 1, and it is cast straight to the
                // enum without a lookup.
                ul_CyclicPrefixLength_r10 = (UL_CyclicPrefixLength)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if (BitmapOfOptionalFlagsul_Configuration_r10.BitFlagIsValidAndEnabled(1))
                {
                    IePRACH_ConfigSCell_r10 value9 = new IePRACH_ConfigSCell_r10();
                    value9.Decode(frame, cursor, context);
                    Optionalprach_ConfigSCell_r10 = value9;
                }

                // Mandatory, so it is always decoded, as the last field.
                IePUSCH_ConfigCommon value10 = new IePUSCH_ConfigCommon();
                value10.Decode(frame, cursor, context);
                pusch_ConfigCommon_r10 = value10;
            }
        }
    }
}
