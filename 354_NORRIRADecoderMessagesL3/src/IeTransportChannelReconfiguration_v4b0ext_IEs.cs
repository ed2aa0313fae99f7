using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTransportChannelReconfiguration_v4b0ext_IEs
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public SSDT_UL? Optionaldummy { get; internal set; }
        public IeCellIdentity_PerRL_List Optionalcell_id_PerRL_List { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context,2);
            this.BitmapOfOptionalFlags = __BitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                 SSDT_UL __Optionaldummy = (SSDT_UL)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Optionaldummy = __Optionaldummy;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCellIdentity_PerRL_List __Optionalcell_id_PerRL_List = new IeCellIdentity_PerRL_List();;
                __Optionalcell_id_PerRL_List.Decode(frame, cursor, context);
                Optionalcell_id_PerRL_List = __Optionalcell_id_PerRL_List; 
            }
        }
    }
}
