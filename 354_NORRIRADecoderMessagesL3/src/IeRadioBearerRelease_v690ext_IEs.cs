using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeRadioBearerRelease_v690ext_IEs {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public IePLMN_Identity Optionalprimary_plmn_Identity { get; internal set; }
            public IeHARQ_Preamble_Mode Optionalharq_Preamble_Mode { get; internal set; }
            public BEACON_PL_Est? OptionalbeaconPLEst { get; internal set; }
            public IeDummyIE OptionalpostVerificationPeriod { get; internal set; }
            public IeDHS_Sync Optionaldhs_sync { get; internal set; }
            public TimingMaintainedSynchInd? OptionaltimingMaintainedSynchInd { get; internal set; }
            public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }
            public IeRB_InformationReleaseList Optionalmbms_RB_ListReleasedToChangeTransferMode { get; internal set; }
        
        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context){
            {
                IeAsn1OptionalBitmap ietmp = new IeAsn1OptionalBitmap();
                ietmp.Decode (frame, cursor, context, 8);
                BitmapOfOptionalFlags = ietmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IePLMN_Identity ietmp = new IePLMN_Identity();
                ietmp.Decode (frame, cursor, context);
                Optionalprimary_plmn_Identity = ietmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeHARQ_Preamble_Mode ietmp = new IeHARQ_Preamble_Mode();
                ietmp.Decode (frame, cursor, context);
                Optionalharq_Preamble_Mode = ietmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                {
                    BEACON_PL_Est ietmp = new BEACON_PL_Est();
                    OptionalbeaconPLEst = ietmp;
                }
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                IeDummyIE ietmp = new IeDummyIE();
                ietmp.Decode (frame, cursor, context);
                OptionalpostVerificationPeriod = ietmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
                IeDHS_Sync ietmp = new IeDHS_Sync();
                ietmp.Decode (frame, cursor, context);
                Optionaldhs_sync = ietmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
                {
                    TimingMaintainedSynchInd ietmp = new TimingMaintainedSynchInd();
                    OptionaltimingMaintainedSynchInd = ietmp;
                }
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)) {
                {
                    MBMS_PL_ServiceRestrictInfo_r6 ietmp = new MBMS_PL_ServiceRestrictInfo_r6();
                    Optionalmbms_PL_ServiceRestrictInfo = ietmp;
                }
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7)) {
                IeRB_InformationReleaseList ietmp = new IeRB_InformationReleaseList();
                ietmp.Decode (frame, cursor, context);
                Optionalmbms_RB_ListReleasedToChangeTransferMode = ietmp;
            }
        }
    }
}
