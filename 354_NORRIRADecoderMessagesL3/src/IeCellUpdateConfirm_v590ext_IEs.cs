/*
 * Decodes a one-element extension block. A single-flag presence bitmap is read from the frame and
 * cursor, then the power offset list is decoded only when that flag tests true.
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
    public class IeCellUpdateConfirm_v590ext_IEs 
    {
        // Ie Type Asn1OptionalBitmap BitmapOfOptionalFlags
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        // Ie Type DL_TPC_PowerOffsetPerRL_List optional
        public IeDL_TPC_PowerOffsetPerRL_List Optionaldl_TPC_PowerOffsetPerRL_List
        {
            get;
            internal set;
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context )
        {
            IeAsn1OptionalBitmap IettBitmapOfOptionalFlags1 = new IeAsn1OptionalBitmap();
            // The count 1 matches the one index tested below, 0. A second optional member would
            // need the count raised to 2.
            IettBitmapOfOptionalFlags1.Decode(frame, cursor, context,1);        
            this.BitmapOfOptionalFlags = IettBitmapOfOptionalFlags1;
            
            // When the flag is off, no element is read and the property is not assigned. It stays
            // null on a new instance, or keeps any value left there by an earlier Decode.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDL_TPC_PowerOffsetPerRL_List Iettdl_TPC_PowerOffsetPerRL_List2 = new IeDL_TPC_PowerOffsetPerRL_List();
                Iettdl_TPC_PowerOffsetPerRL_List2.Decode(frame, cursor, context);
                this.Optionaldl_TPC_PowerOffsetPerRL_List = Iettdl_TPC_PowerOffsetPerRL_List2;
                
            }
            
            
            
        }
        

    }
}
