/*
 * Decodes an extension group whose eight members are all optional, gated by one eight-flag
 * presence bitmap that is read first. The members mix nested element classes, which decode
 * themselves from the shared cursor, with nullable enum properties. For the enums, null means the
 * member was absent. Each flag index from 0 to 7 governs exactly one member, and the members are
 * handled in index order so that the cursor stays aligned with the stream. When a flag is clear,
 * the member's property keeps its default of null and nothing is read for it.
 */
using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePhysicalChannelReconfiguration_v690ext_IEs
    {
        //-------------------------------------------------------------------------------------------
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public DelayRestrictionFlag? OptionaldelayRestrictionFlag { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IePLMN_Identity Optionalprimary_plmn_Identity { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeHARQ_Preamble_Mode Optionalharq_Preamble_Mode { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public BEACON_PL_Est? OptionalbeaconPLEst { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeDummyIE OptionalpostVerificationPeriod { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeDHS_Sync Optionaldhs_sync { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public TimingMaintainedSynchInd? OptionaltimingMaintainedSynchInd { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }

        //-------------------------------------------------------------------------------------------

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // Eight flags, indexed 0 to 7, one for each optional property declared above and in
            // the same order. Adding or removing a member means changing this count and
            // renumbering the checks that follow.
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 8);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

            // The enum-typed properties are nullable, so callers should test HasValue to tell
            // whether the member was present instead of relying on the enum's default value.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                int iValue = 0;
                OptionaldelayRestrictionFlag = (DelayRestrictionFlag)iValue;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                // The nested element reads its own bits from the shared cursor, so the cursor
                // position that later flags depend on moves only here and in the other class-typed
                // blocks.
                IePLMN_Identity _Optionalprimary_plmn_Identity = new IePLMN_Identity();
                _Optionalprimary_plmn_Identity.Decode(frame, cursor, context);
                Optionalprimary_plmn_Identity = _Optionalprimary_plmn_Identity;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeHARQ_Preamble_Mode _Optionalharq_Preamble_Mode = new IeHARQ_Preamble_Mode();
                _Optionalharq_Preamble_Mode.Decode(frame, cursor, context);
                Optionalharq_Preamble_Mode = _Optionalharq_Preamble_Mode;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                int iValue = 0;
                OptionalbeaconPLEst = (BEACON_PL_Est)iValue;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeDummyIE _OptionalpostVerificationPeriod = new IeDummyIE();
                _OptionalpostVerificationPeriod.Decode(frame, cursor, context);
                OptionalpostVerificationPeriod = _OptionalpostVerificationPeriod;
            }
            // Flags 4 and 5 each guard a nested element, which is decoded in place and assigned
            // only after its Decode returns.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeDHS_Sync _Optionaldhs_sync = new IeDHS_Sync();
                _Optionaldhs_sync.Decode(frame, cursor, context);
                Optionaldhs_sync = _Optionaldhs_sync;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                int iValue = 0;
                OptionaltimingMaintainedSynchInd = (TimingMaintainedSynchInd)iValue;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                int iValue = 0;
                Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)iValue;
            }
        }
    }
}
