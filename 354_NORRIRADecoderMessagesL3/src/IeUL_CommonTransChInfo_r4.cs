using System;
using System.CodeDom.Compiler;
using System.Text;
using Framework = NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using DataModel = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUL_CommonTransChInfo_r4
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeTFC_Subset Optionaltfc_Subset
        {
            get;
            internal set;
        }

        public IeTFCS Optionalprach_TFCS
        {
            get;
            internal set;
        }

        public TagmodeSpecificInfo OptionalmodeSpecificInfo
        {
            get;
            internal set;
        }

        public IeTFC_SubsetList Optionaltfc_SubsetList
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decode method implementation for CUL_CommonTransChInfo_r4 IE
        /// </summary>
        /// <param name="frame">Contains the encoded buffer of the IE</param>
        /// <param name="cursor">Maintains the state of decoding process</param>
        /// <param name="context">Contains the information w.r.t IE tables, clause list and transaction details</param>
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsInstance = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsInstance.Decode(frame, cursor, context, 4);
            BitmapOfOptionalFlags = BitmapOfOptionalFlagsInstance;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeTFC_Subset Optionaltfc_SubsetInstance = new IeTFC_Subset();
                Optionaltfc_SubsetInstance.Decode(frame, cursor, context);
                Optionaltfc_Subset = Optionaltfc_SubsetInstance;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeTFCS Optionalprach_TFCSInstance = new IeTFCS();
                Optionalprach_TFCSInstance.Decode(frame, cursor, context);
                Optionalprach_TFCS = Optionalprach_TFCSInstance;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                TagmodeSpecificInfo OptionalmodeSpecificInfoInstance = new TagmodeSpecificInfo();
                OptionalmodeSpecificInfoInstance.Decode(frame, cursor, context);
                OptionalmodeSpecificInfo = OptionalmodeSpecificInfoInstance;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeTFC_SubsetList Optionaltfc_SubsetListInstance = new IeTFC_SubsetList();
                Optionaltfc_SubsetListInstance.Decode(frame, cursor, context);
                Optionaltfc_SubsetList = Optionaltfc_SubsetListInstance;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagmodeSpecificInfo
        {

            public byte _choice_2
            {
                get;
                internal set;
            }

            public IeTFCS Optionalfddul_TFCS
            {
                get;
                internal set;
            }

            public Tagtdd Optionaltdd
            {
                get;
                internal set;
            }

            /// <summary>
            /// Decode method implementation for TmodeSpecificInfo
            /// </summary>
            /// <param name="frame">Contains the encoded buffer of the IE</param>
            /// <param name="cursor">Maintains the state of decoding process</param>
            /// <param name="context">Contains the information w.r.t IE tables, clause list and transaction details</param>
            public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
            {
                _choice_2 = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                switch (_choice_2)
                {
                    case 0:
                        {
                            IeTFCS Optionalfddul_TFCSInstance = new IeTFCS();
                            Optionalfddul_TFCSInstance.Decode(frame, cursor, context);
                            Optionalfddul_TFCS = Optionalfddul_TFCSInstance;
                        }
                        break;
                    case 1:
                        {
                            Tagtdd OptionaltddInstance = new Tagtdd();
                            OptionaltddInstance.Decode(frame, cursor, context);
                            Optionaltdd = OptionaltddInstance;
                        }
                        break;
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagtdd
            {

                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd
                {
                    get;
                    internal set;
                }

                public IeIndividualUL_CCTrCH_InfoList OptionalindividualUL_CCTrCH_InfoList
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Decode method implementation for Tdd
                /// </summary>
                /// <param name="frame">Contains the encoded buffer of the IE</param>
                /// <param name="cursor">Maintains the state of decoding process</param>
                /// <param name="context">Contains the information w.r.t IE tables, clause list and transaction details</param>
                public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
                {
                    IeAsn1OptionalBitmap BitmapOfOptionalFlagstddInstance = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagstddInstance.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagstdd = BitmapOfOptionalFlagstddInstance;

                    if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                    {
                        IeIndividualUL_CCTrCH_InfoList OptionalindividualUL_CCTrCH_InfoListInstance = new IeIndividualUL_CCTrCH_InfoList();
                        OptionalindividualUL_CCTrCH_InfoListInstance.Decode(frame, cursor, context);
                        OptionalindividualUL_CCTrCH_InfoList = OptionalindividualUL_CCTrCH_InfoListInstance;
                    }
                }
            }
        }
    }
}
