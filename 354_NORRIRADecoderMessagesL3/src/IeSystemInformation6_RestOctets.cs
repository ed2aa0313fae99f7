namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSystemInformation6_RestOctets
    {
        public NORRIRA.Decoder.Messages.L3.IeSI6_PchNchInfo OptionalpchNchInfo
        {
            get;
            internal set;
        }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalNoPchNch
        {
            get;
            internal set;
        }

        public NORRIRA.Decoder.Messages.L3.IeSI6_VbsVgcsInfo OptionalvbsVgcsInfo
        {
            get;
            internal set;
        }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalNoVbsVgcs
        {
            get;
            internal set;
        }

        public NORRIRA.Decoder.Messages.L3.IeSystemInformation6_RestOctets.TagDTM_S OptionalDTM_S
        {
            get;
            internal set;
        }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalNoDtm
        {
            get;
            internal set;
        }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionalbi1900
        {
            get;
            internal set;
        }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionalbi1800
        {
            get;
            internal set;
        }

        public NORRIRA.Decoder.Messages.L3.IeSystemInformation6_RestOctets.TagGPRS_TXPWR OptionalGPRS_TXPWR
        {
            get;
            internal set;
        }

        public NORRIRA.Decoder.Messages.L3.IeSystemInformation6_RestOctets.TagMBMS_SUPPORT OptionalMBMS_SUPPORT
        {
            get;
            internal set;
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            if (NORRIRA.DataModel.DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                NORRIRA.Decoder.Messages.L3.IeSI6_PchNchInfo iE_SI6_PchNchInfo = new NORRIRA.Decoder.Messages.L3.IeSI6_PchNchInfo();
                iE_SI6_PchNchInfo.Decode(frame, cursor, context);
                this.OptionalpchNchInfo = iE_SI6_PchNchInfo;
            }
            else
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE iE_DummyIE = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                iE_DummyIE.Decode(frame, cursor, context);
                this.OptionalNoPchNch = iE_DummyIE;
            }
            if (NORRIRA.DataModel.DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                NORRIRA.Decoder.Messages.L3.IeSI6_VbsVgcsInfo iE_SI6_VbsVgcsInfo = new NORRIRA.Decoder.Messages.L3.IeSI6_VbsVgcsInfo();
                iE_SI6_VbsVgcsInfo.Decode(frame, cursor, context);
                this.OptionalvbsVgcsInfo = iE_SI6_VbsVgcsInfo;
            }
            else
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE iE_DummyIE2 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                iE_DummyIE2.Decode(frame, cursor, context);
                this.OptionalNoVbsVgcs = iE_DummyIE2;
            }
            if (NORRIRA.DataModel.DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                NORRIRA.Decoder.Messages.L3.IeSystemInformation6_RestOctets.TagDTM_S tagDTM_S = new NORRIRA.Decoder.Messages.L3.IeSystemInformation6_RestOctets.TagDTM_S();
                tagDTM_S.Decode(frame, cursor, context);
                this.OptionalDTM_S = tagDTM_S;
            }
            else
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE iE_DummyIE3 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                iE_DummyIE3.Decode(frame, cursor, context);
                this.OptionalNoDtm = iE_DummyIE3;
            }
            if (NORRIRA.DataModel.DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE iE_DummyIE4 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                iE_DummyIE4.Decode(frame, cursor, context);
                this.Optionalbi1900 = iE_DummyIE4;
            }
            else
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE iE_DummyIE5 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                iE_DummyIE5.Decode(frame, cursor, context);
                this.Optionalbi1800 = iE_DummyIE5;
            }
            if (NORRIRA.DataModel.DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                NORRIRA.Decoder.Messages.L3.IeSystemInformation6_RestOctets.TagGPRS_TXPWR tagGPRS_TXPWR = new NORRIRA.Decoder.Messages.L3.IeSystemInformation6_RestOctets.TagGPRS_TXPWR();
                tagGPRS_TXPWR.Decode(frame, cursor, context);
                this.OptionalGPRS_TXPWR = tagGPRS_TXPWR;
            }
            if (NORRIRA.DataModel.DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                NORRIRA.Decoder.Messages.L3.IeSystemInformation6_RestOctets.TagMBMS_SUPPORT tagMBMS_SUPPORT = new NORRIRA.Decoder.Messages.L3.IeSystemInformation6_RestOctets.TagMBMS_SUPPORT();
                tagMBMS_SUPPORT.Decode(frame, cursor, context);
                this.OptionalMBMS_SUPPORT = tagMBMS_SUPPORT;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDTM_S
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE dtm_s
            {
                get;
                internal set;
            }

            public NORRIRA.Decoder.Messages.L3.IeRoutingAreaCode rac
            {
                get;
                internal set;
            }

            public byte max_lapdm
            {
                get;
                internal set;
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE iE_DummyIE = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                iE_DummyIE.Decode(frame, cursor, context);
                this.dtm_s = iE_DummyIE;
                NORRIRA.Decoder.Messages.L3.IeRoutingAreaCode iE_RoutingAreaCode = new NORRIRA.Decoder.Messages.L3.IeRoutingAreaCode();
                iE_RoutingAreaCode.Decode(frame, cursor, context);
                this.rac = iE_RoutingAreaCode;
                this.max_lapdm = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagGPRS_TXPWR
        {
            public byte GPRS_MS_TXPOWER_MAX_CCH
            {
                get;
                internal set;
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.GPRS_MS_TXPOWER_MAX_CCH = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMBMS_SUPPORT
        {
            public byte DEDICATED_MODE_MBMS_NOTIFICATION_SUPPORT
            {
                get;
                internal set;
            }

            public byte MNCI_SUPPORT
            {
                get;
                internal set;
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.DEDICATED_MODE_MBMS_NOTIFICATION_SUPPORT = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.MNCI_SUPPORT = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
    }
}
