using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Class implementaion of 3GPP defined structure: IE_E_DCH_RL_InfoOtherCell_SecULFreq
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_DCH_RL_InfoOtherCell_SecULFreq
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }

        public IeE_HICH_Information Optionale_HICH_Information { get; internal set; }

        public IeE_DCH_RL_InfoOtherCell_SecULFreq.Tage_RGCH_Info Optionale_RGCH_Info { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Extracting BitmapOfOptionalFlags
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_tmp0 = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_tmp0.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_tmp0;

            // Extracting primaryCPICH-Info
            IePrimaryCPICH_Info primaryCPICH_Info_tmp0 = new IePrimaryCPICH_Info();
            primaryCPICH_Info_tmp0.Decode(frame, cursor, context);
            primaryCPICH_Info = primaryCPICH_Info_tmp0;

            // Extracting Optionale-HICH-Information
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeE_HICH_Information Optionale_HICH_Information_tmp0 = new IeE_HICH_Information();
                Optionale_HICH_Information_tmp0.Decode(frame, cursor, context);
                Optionale_HICH_Information = Optionale_HICH_Information_tmp0;
            }

            // Extracting Optionale-RGCH-Info
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {

                Tage_RGCH_Info Optionale_RGCH_Info_tmp0 = new Tage_RGCH_Info();
                Optionale_RGCH_Info_tmp0.Decode(frame, cursor, context);
                Optionale_RGCH_Info = Optionale_RGCH_Info_tmp0;
            }
        }

        /// <summary>
        /// Class implementaion of 3GPP defined structure: IE_E_DCH_RL_InfoOtherCell_SecULFreq.e-RGCH-Info
        /// </summary>
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tage_RGCH_Info
        {
            public byte _choice_2 { get; internal set; }

            public IeE_RGCH_Information Optionale_RGCH_Information { get; internal set; }

            public IeE_DCH_RL_InfoOtherCell_SecULFreq.Tage_RGCH_Info.TagreleaseIndicator OptionalreleaseIndicator { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Extracting _choice_2
                _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                switch (_choice_2)
                {
                    case 0:
                        // Decoding Normal Element: e-RGCH-Information
                        IeE_RGCH_Information choice_2_tmp0 = new IeE_RGCH_Information();
                        choice_2_tmp0.Decode(frame, cursor, context);
                        Optionale_RGCH_Information = choice_2_tmp0;
                        break;
                    case 1:
                        // Decoding Normal Element: releaseIndicator
                        Tage_RGCH_Info.TagreleaseIndicator choice_2_tmp1 = new Tage_RGCH_Info.TagreleaseIndicator();
                        choice_2_tmp1.Decode(frame, cursor, context);
                        OptionalreleaseIndicator = choice_2_tmp1;
                        break;
                }
            }

            /// <summary>
            /// Class implementaion of 3GPP defined structure: IE_E_DCH_RL_InfoOtherCell_SecULFreq.e_RGCH_Info.releaseIndicator
            /// </summary>
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagreleaseIndicator
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
        }
    }
}
