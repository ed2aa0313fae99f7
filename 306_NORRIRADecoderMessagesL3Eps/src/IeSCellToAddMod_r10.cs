using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSCellToAddMod_r10
    {
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagcellIdentification_r10
        {
            private IePhysCellId physCellId_r10__field;

            public IePhysCellId physCellId_r10
            {
                get
                {
                    return this.physCellId_r10__field;
                }
                internal set
                {
                    this.physCellId_r10__field = value;
                }
            }



            private IeARFCN_ValueEUTRA dl_CarrierFreq_r10__field;

            public IeARFCN_ValueEUTRA dl_CarrierFreq_r10
            {
                get
                {
                    return this.dl_CarrierFreq_r10__field;
                }
                internal set
                {
                    this.dl_CarrierFreq_r10__field = value;
                }
            }



            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    IePhysCellId _ = new IePhysCellId();
                    _.Decode(frame, cursor, context);
                    this.physCellId_r10 = _;
                }

                {
                    IeARFCN_ValueEUTRA _ = new IeARFCN_ValueEUTRA();
                    _.Decode(frame, cursor, context);
                    this.dl_CarrierFreq_r10 = _;
                }
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock1
            {
                private IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0__field;

                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get
                    {
                        return this.ExtensionFieldLength0__field;
                    }
                    internal set
                    {
                        this.ExtensionFieldLength0__field = value;
                    }
                }



                private IeAsn1OptionalBitmap BitmapOfOptionalFlags__field;

                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get
                    {
                        return this.BitmapOfOptionalFlags__field;
                    }
                    internal set
                    {
                        this.BitmapOfOptionalFlags__field = value;
                    }
                }



                private IeARFCN_ValueEUTRA_v9e0 Optionaldl_CarrierFreq_v1090__field;

                public IeARFCN_ValueEUTRA_v9e0 Optionaldl_CarrierFreq_v1090
                {
                    get
                    {
                        return this.Optionaldl_CarrierFreq_v1090__field;
                    }
                    internal set
                    {
                        this.Optionaldl_CarrierFreq_v1090__field = value;
                    }
                }



                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    {
                        IeAsn1PerSemiConstrainedWholeNumber _ = new IeAsn1PerSemiConstrainedWholeNumber();
                        _.Decode(frame, cursor, context);
                        this.ExtensionFieldLength0 = _;
                    }

                    cursor.PushBitLimit(8 * (int)ExtensionFieldLength0.value);

                    try
                    {

                        {
                            IeAsn1OptionalBitmap _ = new IeAsn1OptionalBitmap();
                            _.Decode(frame, cursor, context, 1);
                            this.BitmapOfOptionalFlags = _;
                        }


                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            IeARFCN_ValueEUTRA_v9e0 _ = new IeARFCN_ValueEUTRA_v9e0();
                            _.Decode(frame, cursor, context);
                            this.Optionaldl_CarrierFreq_v1090 = _;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }

            private IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength__field;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this.BitmapLength__field;
                }
                internal set
                {
                    this.BitmapLength__field = value;
                }
            }



            private IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension__field;

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this.BitmapOfOptionalFlagsExtension__field;
                }
                internal set
                {
                    this.BitmapOfOptionalFlagsExtension__field = value;
                }
            }



            private IeSCellToAddMod_r10.TagExtension.TagVersionBlock1 OptionalVersionBlock1__field;

            public IeSCellToAddMod_r10.TagExtension.TagVersionBlock1 OptionalVersionBlock1
            {
                get
                {
                    return this.OptionalVersionBlock1__field;
                }
                internal set
                {
                    this.OptionalVersionBlock1__field = value;
                }
            }



            private IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition__field;

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this.UnknownExtensionAddition__field;
                }
                internal set
                {
                    this.UnknownExtensionAddition__field = value;
                }
            }



            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    IeAsn1NormallySmallNonNegativeWholeNumber _ = new IeAsn1NormallySmallNonNegativeWholeNumber();
                    _.Decode(frame, cursor, context);
                    this.BitmapLength = _;
                }

                {
                    IeAsn1OptionalBitmap _ = new IeAsn1OptionalBitmap();
                    _.Decode(frame, cursor, context, (int)BitmapLength.Value + 1);
                    BitmapOfOptionalFlagsExtension = _;
                }


                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    IeSCellToAddMod_r10.TagExtension.TagVersionBlock1 _ = new IeSCellToAddMod_r10.TagExtension.TagVersionBlock1();
                    _.Decode(frame, cursor, context);
                    this.OptionalVersionBlock1 = _;
                }

                {
                    IeAsn1PerUnknownExtensionAddition _ = new IeAsn1PerUnknownExtensionAddition();
                    _.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 1);
                    UnknownExtensionAddition = _;
                }
            }
        }

        private byte ellipsis__field;

        public byte ellipsis
        {
            get
            {
                return this.ellipsis__field;
            }
            internal set
            {
                this.ellipsis__field = value;
            }
        }



        private IeAsn1OptionalBitmap BitmapOfOptionalFlags__field;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.BitmapOfOptionalFlags__field;
            }
            internal set
            {
                this.BitmapOfOptionalFlags__field = value;
            }
        }



        private IeSCellIndex_r10 sCellIndex_r10__field;

        public IeSCellIndex_r10 sCellIndex_r10
        {
            get
            {
                return this.sCellIndex_r10__field;
            }
            internal set
            {
                this.sCellIndex_r10__field = value;
            }
        }



        private IeSCellToAddMod_r10.TagcellIdentification_r10 OptionalcellIdentification_r10__field;

        public IeSCellToAddMod_r10.TagcellIdentification_r10 OptionalcellIdentification_r10
        {
            get
            {
                return this.OptionalcellIdentification_r10__field;
            }
            internal set
            {
                this.OptionalcellIdentification_r10__field = value;
            }
        }



        private IeRadioResourceConfigCommonSCell_r10 OptionalradioResourceConfigCommonSCell_r10__field;

        public IeRadioResourceConfigCommonSCell_r10 OptionalradioResourceConfigCommonSCell_r10
        {
            get
            {
                return this.OptionalradioResourceConfigCommonSCell_r10__field;
            }
            internal set
            {
                this.OptionalradioResourceConfigCommonSCell_r10__field = value;
            }
        }



        private IeRadioResourceConfigDedicatedSCell_r10 OptionalradioResourceConfigDedicatedSCell_r10__field;

        public IeRadioResourceConfigDedicatedSCell_r10 OptionalradioResourceConfigDedicatedSCell_r10
        {
            get
            {
                return this.OptionalradioResourceConfigDedicatedSCell_r10__field;
            }
            internal set
            {
                this.OptionalradioResourceConfigDedicatedSCell_r10__field = value;
            }
        }



        private IeSCellToAddMod_r10.TagExtension OptionalExtension__field;

        public IeSCellToAddMod_r10.TagExtension OptionalExtension
        {
            get
            {
                return this.OptionalExtension__field;
            }
            internal set
            {
                this.OptionalExtension__field = value;
            }
        }



        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            {
                IeAsn1OptionalBitmap _ = new IeAsn1OptionalBitmap();
                _.Decode(frame, cursor, context, 3);
                BitmapOfOptionalFlags = _;
            }

            {
                IeSCellIndex_r10 _ = new IeSCellIndex_r10();
                _.Decode(frame, cursor, context);
                this.sCellIndex_r10 = _;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeSCellToAddMod_r10.TagcellIdentification_r10 _ = new IeSCellToAddMod_r10.TagcellIdentification_r10();
                _.Decode(frame, cursor, context);
                OptionalcellIdentification_r10 = _;
            }


            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeRadioResourceConfigCommonSCell_r10 _ = new IeRadioResourceConfigCommonSCell_r10();
                _.Decode(frame, cursor, context);
                this.OptionalradioResourceConfigCommonSCell_r10 = _;
            }


            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeRadioResourceConfigDedicatedSCell_r10 _ = new IeRadioResourceConfigDedicatedSCell_r10();
                _.Decode(frame, cursor, context);
                this.OptionalradioResourceConfigDedicatedSCell_r10 = _;
            }


            if (ellipsis == 1)
            {
                IeSCellToAddMod_r10.TagExtension _ = new IeSCellToAddMod_r10.TagExtension();
                _.Decode(frame, cursor, context);
                OptionalExtension = _;
            }


        }
    }
}
