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
public class IeRadioBearerReconfiguration_v4b0ext_IEs
{
    #region [Fields]
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { get; internal set; }
    public SSDT_UL? Optionaldummy
        { get; internal set; }
    public IeCellIdentity_PerRL_List Optionalcell_id_PerRL_List
        { get; internal set; }
    #endregion

    #region [Public Methods]
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap ieBitmapOfOptionalFlags_1 = new IeAsn1OptionalBitmap();
        ieBitmapOfOptionalFlags_1.Decode(frame, cursor, context, 2);
        this.BitmapOfOptionalFlags = ieBitmapOfOptionalFlags_1;
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            this.Optionaldummy = (SSDT_UL)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            IeCellIdentity_PerRL_List ieOptionalcell_id_PerRL_List_1 = new IeCellIdentity_PerRL_List();
            ieOptionalcell_id_PerRL_List_1.Decode(frame, cursor, context);
            this.Optionalcell_id_PerRL_List = ieOptionalcell_id_PerRL_List_1;
        }
    }
    #endregion
}
}
