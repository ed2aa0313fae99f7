/*
 * Decodes a one-element extension block. A single-flag presence bitmap is read, then the downlink
 * per-RL list is decoded from the same frame and cursor only when that flag tests true.
 */
using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeTransportChannelReconfiguration_v6b0ext_IEs 
    {
        // Ie Type Asn1OptionalBitmap BitmapOfOptionalFlags
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        // Ie Type DL_InformationPerRL_List_v6b0ext optional
        public IeDL_InformationPerRL_List_v6b0ext Optionaldl_InformationPerRL_List_v6b0ext
        {
            get;
            internal set;
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context )
        {
            IeAsn1OptionalBitmap IettBitmapOfOptionalFlags1 = new IeAsn1OptionalBitmap();
            // The count 1 matches the single index tested below. Adding an optional member would
            // mean raising it and testing index 1 after index 0.
            IettBitmapOfOptionalFlags1.Decode(frame, cursor, context,1);        
            this.BitmapOfOptionalFlags = IettBitmapOfOptionalFlags1;
            
            // When the flag is off, no list bits are read and the property is not assigned. It
            // stays null on a new instance.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDL_InformationPerRL_List_v6b0ext Iettdl_InformationPerRL_List_v6b0ext2 = new IeDL_InformationPerRL_List_v6b0ext();
                Iettdl_InformationPerRL_List_v6b0ext2.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List_v6b0ext = Iettdl_InformationPerRL_List_v6b0ext2;
                
            }
            
            
            
        }
        

    }
}
