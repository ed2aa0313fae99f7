#pragma warning disable 1591
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System;
namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerRelease_v4b0ext_IEs {
       
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public SSDT_UL? Optionaldummy { get; internal set; }
       
        
        public IeCellIdentity_PerRL_List Optionalcell_id_PerRL_List { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) ) {
                int optionaldummy = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                Optionaldummy = (SSDT_UL)optionaldummy;
            }
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) ) {
                IeCellIdentity_PerRL_List optionalcell_id_PerRL_List = new IeCellIdentity_PerRL_List();
                optionalcell_id_PerRL_List.Decode(frame, cursor, context);
                Optionalcell_id_PerRL_List = optionalcell_id_PerRL_List;
            }
        }
    }
}
