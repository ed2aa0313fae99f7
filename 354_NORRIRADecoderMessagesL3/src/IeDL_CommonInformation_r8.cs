using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3

{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_CommonInformation_r8
    {




        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagdl_dpchInfoCommon
        {
            public byte _choice_2
            {
                get;
                internal set;
            }

            public IeDL_DPCH_InfoCommon_r6 Optionaldl_DPCH_InfoCommon
            {
                get;
                internal set;
            }

            public IeDL_FDPCH_InfoCommon_r6 Optionaldl_FDPCH_InfoCommon
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_2 = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                switch (this._choice_2)
                {

                    case 0:
                        {
                            IeDL_DPCH_InfoCommon_r6 tempOptionaldl_DPCH_InfoCommon = new IeDL_DPCH_InfoCommon_r6();
                            {
                                tempOptionaldl_DPCH_InfoCommon.Decode(frame, cursor, context);
                            }
                            this.Optionaldl_DPCH_InfoCommon = tempOptionaldl_DPCH_InfoCommon;
                            break;
                        }
                    case 1:
                        {
                            IeDL_FDPCH_InfoCommon_r6 tempOptionaldl_FDPCH_InfoCommon = new IeDL_FDPCH_InfoCommon_r6();
                            {
                                tempOptionaldl_FDPCH_InfoCommon.Decode(frame, cursor, context);
                            }
                            this.Optionaldl_FDPCH_InfoCommon = tempOptionaldl_FDPCH_InfoCommon;
                            break;
                        }
                }
            }
        }

        public Tagdl_dpchInfoCommon Optionaldl_dpchInfoCommon
        {
            get;
            internal set;
        }
        public byte _choice_4
        {
            get;
            internal set;
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd
            {
                get;
                internal set;
            }
            public IeDefaultDPCH_OffsetValueFDD OptionaldefaultDPCH_OffsetValue
            {
                get;
                internal set;
            }

            public IeDPCH_CompressedModeInfo_r8 Optionaldpch_CompressedModeInfo
            {
                get;
                internal set;
            }

            public Nullable<TX_DiversityMode> Optionaltx_DiversityMode
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                {
                    tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
                }
                this.BitmapOfOptionalFlagsfdd = tempBitmapOfOptionalFlags;
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    IeDefaultDPCH_OffsetValueFDD tempOptionaldefaultDPCH_OffsetValue = new IeDefaultDPCH_OffsetValueFDD();
                    {
                        tempOptionaldefaultDPCH_OffsetValue.Decode(frame, cursor, context);
                    }
                    this.OptionaldefaultDPCH_OffsetValue = tempOptionaldefaultDPCH_OffsetValue;
                }
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                {
                    IeDPCH_CompressedModeInfo_r8 tempOptionaldpch_CompressedModeInfo = new IeDPCH_CompressedModeInfo_r8();
                    {
                        tempOptionaldpch_CompressedModeInfo.Decode(frame, cursor, context);
                    }
                    this.Optionaldpch_CompressedModeInfo = tempOptionaldpch_CompressedModeInfo;
                }
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2))
                {
                    Int32 temptx_DiversityMode = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    this.Optionaltx_DiversityMode = new Nullable<TX_DiversityMode>((TX_DiversityMode)((Int32)temptx_DiversityMode));
                }
            }
        }

        public Tagfdd Optionalfdd
        {
            get;
            internal set;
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
            public byte _choice_6
            {
                get;
                internal set;
            }


            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagtdd384
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            public Tagtdd384 Optionaltdd384
            {
                get;
                internal set;
            }


            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagtdd768
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            public Tagtdd768 Optionaltdd768
            {
                get;
                internal set;
            }

            public Nullable<byte> Optionaltstd_Indicator
            {
                get;
                internal set;
            }

            public IeDefaultDPCH_OffsetValueTDD OptionaldefaultDPCH_OffsetValue
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                {
                    tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                }
                this.BitmapOfOptionalFlagstdd = tempBitmapOfOptionalFlags;
                this._choice_6 = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                switch (this._choice_6)
                {

                    case 0:
                        {
                            Tagtdd384 tempOptionaltdd384 = new Tagtdd384();
                            {
                                tempOptionaltdd384.Decode(frame, cursor, context);
                            }
                            this.Optionaltdd384 = tempOptionaltdd384;
                            break;
                        }
                    case 1:
                        {
                            Tagtdd768 tempOptionaltdd768 = new Tagtdd768();
                            {
                                tempOptionaltdd768.Decode(frame, cursor, context);
                            }
                            this.Optionaltdd768 = tempOptionaltdd768;
                            break;
                        }
                    case 2:
                        {
                            this.Optionaltstd_Indicator = new Nullable<byte>((byte)(Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            break;
                        }
                }
                if (this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                    IeDefaultDPCH_OffsetValueTDD tempOptionaldefaultDPCH_OffsetValue = new IeDefaultDPCH_OffsetValueTDD();
                    {
                        tempOptionaldefaultDPCH_OffsetValue.Decode(frame, cursor, context);
                    }
                    this.OptionaldefaultDPCH_OffsetValue = tempOptionaldefaultDPCH_OffsetValue;
                }
            }
        }

        public Tagtdd Optionaltdd
        {
            get;
            internal set;
        }

        public IeDummyIE Optionalmac_hsResetIndicator
        {
            get;
            internal set;
        }

        public IeDummyIE OptionalpostVerificationPeriod
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            {
                tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            }
            this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Tagdl_dpchInfoCommon tempOptionaldl_dpchInfoCommon = new Tagdl_dpchInfoCommon();
                {
                    tempOptionaldl_dpchInfoCommon.Decode(frame, cursor, context);
                }
                this.Optionaldl_dpchInfoCommon = tempOptionaldl_dpchInfoCommon;
            }
            this._choice_4 = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch (this._choice_4)
            {

                case 0:
                    {
                        Tagfdd tempOptionalfdd = new Tagfdd();
                        {
                            tempOptionalfdd.Decode(frame, cursor, context);
                        }
                        this.Optionalfdd = tempOptionalfdd;
                        break;
                    }
                case 1:
                    {
                        Tagtdd tempOptionaltdd = new Tagtdd();
                        {
                            tempOptionaltdd.Decode(frame, cursor, context);
                        }
                        this.Optionaltdd = tempOptionaltdd;
                        break;
                    }
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDummyIE tempOptionalmac_hsResetIndicator = new IeDummyIE();
                {
                    tempOptionalmac_hsResetIndicator.Decode(frame, cursor, context);
                }
                this.Optionalmac_hsResetIndicator = tempOptionalmac_hsResetIndicator;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeDummyIE tempOptionalpostVerificationPeriod = new IeDummyIE();
                {
                    tempOptionalpostVerificationPeriod.Decode(frame, cursor, context);
                }
                this.OptionalpostVerificationPeriod = tempOptionalpostVerificationPeriod;
            }
        }



    }
}
