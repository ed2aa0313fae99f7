using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellMeasuredResults
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeCellIdentity OptionalcellIdentity { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeSFN_SFN_ObsTimeDifference Optionaldummy { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeCellSynchronisationInfo OptionalcellSynchronisationInfo { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeCellMeasuredResults.Tagfdd Optionalfdd { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeCellMeasuredResults.Tagtdd Optionaltdd { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            bool flag = this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0);
            if (flag)
            {
                NORRIRA.Decoder.Messages.L3.IeCellIdentity optionalcellIdentity = new NORRIRA.Decoder.Messages.L3.IeCellIdentity();
                optionalcellIdentity.Decode(frame, cursor, context);
                this.OptionalcellIdentity = optionalcellIdentity;
            }

            bool flag2 = this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1);
            if (flag2)
            {
                NORRIRA.Decoder.Messages.L3.IeSFN_SFN_ObsTimeDifference optionaldummy = new NORRIRA.Decoder.Messages.L3.IeSFN_SFN_ObsTimeDifference();
                optionaldummy.Decode(frame, cursor, context);
                this.Optionaldummy = optionaldummy;
            }

            bool flag3 = this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2);
            if (flag3)
            {
                NORRIRA.Decoder.Messages.L3.IeCellSynchronisationInfo optionalcellSynchronisationInfo = new NORRIRA.Decoder.Messages.L3.IeCellSynchronisationInfo();
                optionalcellSynchronisationInfo.Decode(frame, cursor, context);
                this.OptionalcellSynchronisationInfo = optionalcellSynchronisationInfo;
            }

            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case 0:
                {
                    NORRIRA.Decoder.Messages.L3.IeCellMeasuredResults.Tagfdd optionalfdd = new NORRIRA.Decoder.Messages.L3.IeCellMeasuredResults.Tagfdd();
                    optionalfdd.Decode(frame, cursor, context);
                    this.Optionalfdd = optionalfdd;
                    break;
                }

                case 1:
                {
                    NORRIRA.Decoder.Messages.L3.IeCellMeasuredResults.Tagtdd optionaltdd = new NORRIRA.Decoder.Messages.L3.IeCellMeasuredResults.Tagtdd();
                    optionaltdd.Decode(frame, cursor, context);
                    this.Optionaltdd = optionaltdd;
                    break;
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IeCPICH_Ec_N0 Optionalcpich_Ec_N0 { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IeCPICH_RSCP Optionalcpich_RSCP { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IePathloss Optionalpathloss { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsfdd = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 3);
                this.BitmapOfOptionalFlagsfdd = bitmapOfOptionalFlagsfdd;
                NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_Info primaryCPICH_Info = new NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_Info();
                primaryCPICH_Info.Decode(frame, cursor, context);
                this.primaryCPICH_Info = primaryCPICH_Info;
                bool flag = this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0);
                if (flag)
                {
                    NORRIRA.Decoder.Messages.L3.IeCPICH_Ec_N0 optionalcpich_Ec_N = new NORRIRA.Decoder.Messages.L3.IeCPICH_Ec_N0();
                    optionalcpich_Ec_N.Decode(frame, cursor, context);
                    this.Optionalcpich_Ec_N0 = optionalcpich_Ec_N;
                }

                bool flag2 = this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1);
                if (flag2)
                {
                    NORRIRA.Decoder.Messages.L3.IeCPICH_RSCP optionalcpich_RSCP = new NORRIRA.Decoder.Messages.L3.IeCPICH_RSCP();
                    optionalcpich_RSCP.Decode(frame, cursor, context);
                    this.Optionalcpich_RSCP = optionalcpich_RSCP;
                }

                bool flag3 = this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2);
                if (flag3)
                {
                    NORRIRA.Decoder.Messages.L3.IePathloss optionalpathloss = new NORRIRA.Decoder.Messages.L3.IePathloss();
                    optionalpathloss.Decode(frame, cursor, context);
                    this.Optionalpathloss = optionalpathloss;
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IeCellParametersID cellParametersID { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IeTGSN OptionalproposedTGSN { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_RSCP OptionalprimaryCCPCH_RSCP { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IePathloss Optionalpathloss { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IeTimeslotISCP_List OptionaltimeslotISCP_List { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagstdd = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 4);
                this.BitmapOfOptionalFlagstdd = bitmapOfOptionalFlagstdd;
                NORRIRA.Decoder.Messages.L3.IeCellParametersID cellParametersID = new NORRIRA.Decoder.Messages.L3.IeCellParametersID();
                cellParametersID.Decode(frame, cursor, context);
                this.cellParametersID = cellParametersID;
                bool flag = this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0);
                if (flag)
                {
                    NORRIRA.Decoder.Messages.L3.IeTGSN optionalproposedTGSN = new NORRIRA.Decoder.Messages.L3.IeTGSN();
                    optionalproposedTGSN.Decode(frame, cursor, context);
                    this.OptionalproposedTGSN = optionalproposedTGSN;
                }

                bool flag2 = this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1);
                if (flag2)
                {
                    NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_RSCP optionalprimaryCCPCH_RSCP = new NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_RSCP();
                    optionalprimaryCCPCH_RSCP.Decode(frame, cursor, context);
                    this.OptionalprimaryCCPCH_RSCP = optionalprimaryCCPCH_RSCP;
                }

                bool flag3 = this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(2);
                if (flag3)
                {
                    NORRIRA.Decoder.Messages.L3.IePathloss optionalpathloss = new NORRIRA.Decoder.Messages.L3.IePathloss();
                    optionalpathloss.Decode(frame, cursor, context);
                    this.Optionalpathloss = optionalpathloss;
                }

                bool flag4 = this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(3);
                if (flag4)
                {
                    NORRIRA.Decoder.Messages.L3.IeTimeslotISCP_List optionaltimeslotISCP_List = new NORRIRA.Decoder.Messages.L3.IeTimeslotISCP_List();
                    optionaltimeslotISCP_List.Decode(frame, cursor, context);
                    this.OptionaltimeslotISCP_List = optionaltimeslotISCP_List;
                }
            }
        }
    }
}
