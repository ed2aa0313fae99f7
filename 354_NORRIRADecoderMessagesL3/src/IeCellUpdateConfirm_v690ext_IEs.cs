using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
public class IeCellUpdateConfirm_v690ext_IEs
{
    #region [Fields]
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { get; internal set; }
    public IePLMN_Identity Optionalprimary_plmn_Identity
        { get; internal set; }
    public IeHARQ_Preamble_Mode Optionalharq_Preamble_Mode
        { get; internal set; }
    public BEACON_PL_Est? OptionalbeaconPLEst
        { get; internal set; }
    public IeDummyIE OptionalpostVerificationPeriod
        { get; internal set; }
    public IeDHS_Sync Optionaldhs_sync
        { get; internal set; }
    public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo
        { get; internal set; }
    #endregion

    #region [Public Methods]
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap ieBitmapOfOptionalFlags_1 = new IeAsn1OptionalBitmap();
        ieBitmapOfOptionalFlags_1.Decode(frame, cursor, context, 6);
        this.BitmapOfOptionalFlags = ieBitmapOfOptionalFlags_1;
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IePLMN_Identity ieOptionalprimary_plmn_Identity_1 = new IePLMN_Identity();
            ieOptionalprimary_plmn_Identity_1.Decode(frame, cursor, context);
            this.Optionalprimary_plmn_Identity = ieOptionalprimary_plmn_Identity_1;
        }
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            IeHARQ_Preamble_Mode ieOptionalharq_Preamble_Mode_1 = new IeHARQ_Preamble_Mode();
            ieOptionalharq_Preamble_Mode_1.Decode(frame, cursor, context);
            this.Optionalharq_Preamble_Mode = ieOptionalharq_Preamble_Mode_1;
        }
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
            // Not Valid Value ::= Enumerated
            this.OptionalbeaconPLEst = (BEACON_PL_Est)0;
        }
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
        {
            IeDummyIE ieOptionalpostVerificationPeriod_1 = new IeDummyIE();
            ieOptionalpostVerificationPeriod_1.Decode(frame, cursor, context);
            this.OptionalpostVerificationPeriod = ieOptionalpostVerificationPeriod_1;
        }
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
        {
            IeDHS_Sync ieOptionaldhs_sync_1 = new IeDHS_Sync();
            ieOptionaldhs_sync_1.Decode(frame, cursor, context);
            this.Optionaldhs_sync = ieOptionaldhs_sync_1;
        }
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
        {
            // Not Valid Value ::= Enumerated
            this.Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)0;
        }
    }
    #endregion
}
}
