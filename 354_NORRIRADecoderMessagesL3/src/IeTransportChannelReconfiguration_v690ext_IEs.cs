using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTransportChannelReconfiguration_v690ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public DelayRestrictionFlag? OptionaldelayRestrictionFlag { get; internal set; }
        public IePLMN_Identity Optionalprimary_plmn_Identity { get; internal set; }
        public IeHARQ_Preamble_Mode Optionalharq_Preamble_Mode { get; internal set; }
        public BEACON_PL_Est? OptionalbeaconPLEst { get; internal set; }
        public IeDummyIE OptionalpostVerificationPeriod { get; internal set; }
        public IeDHS_Sync Optionaldhs_sync { get; internal set; }
        public TimingMaintainedSynchInd? OptionaltimingMaintainedSynchInd { get; internal set; }
        public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 8);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                uint choice;
                choice = 0;
                OptionaldelayRestrictionFlag = (DelayRestrictionFlag)choice;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IePLMN_Identity primary_plmn_Identity = new IePLMN_Identity();
                primary_plmn_Identity.Decode(frame, cursor, context);
                Optionalprimary_plmn_Identity = primary_plmn_Identity;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeHARQ_Preamble_Mode harq_Preamble_Mode = new IeHARQ_Preamble_Mode();
                harq_Preamble_Mode.Decode(frame, cursor, context);
                Optionalharq_Preamble_Mode = harq_Preamble_Mode;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                uint choice;
                choice = 0;
                OptionalbeaconPLEst = (BEACON_PL_Est)choice;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeDummyIE postVerificationPeriod = new IeDummyIE();
                postVerificationPeriod.Decode(frame, cursor, context);
                OptionalpostVerificationPeriod = postVerificationPeriod;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeDHS_Sync dhs_sync = new IeDHS_Sync();
                dhs_sync.Decode(frame, cursor, context);
                Optionaldhs_sync = dhs_sync;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                uint choice;
                choice = 0;
                OptionaltimingMaintainedSynchInd = (TimingMaintainedSynchInd)choice;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                uint choice;
                choice = 0;
                Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)choice;
            }
        }
    }
}
