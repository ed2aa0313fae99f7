/*
 * Decodes an extension block with two optional elements. A presence bitmap of two flags is read
 * first. Each flag then decides whether its element is decoded, and the elements are read in flag
 * order from the shared frame, cursor and context. The bitmap must come first, because both tests
 * read it through the stored property.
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
    public class IeActiveSetUpdate_vb50ext_IEs 
    {
        // Ie Type Asn1OptionalBitmap BitmapOfOptionalFlags
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        // Ie Type UL_OLTD_InfoFDD optional
        public IeUL_OLTD_InfoFDD OptionalulOLTDInfoFDD
        {
            get;
            internal set;
        }

        // Ie Type RL_AdditionInformationList_vb50ext optional
        public IeRL_AdditionInformationList_vb50ext Optionalrl_AdditionInformationList
        {
            get;
            internal set;
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context )
        {
            IeAsn1OptionalBitmap IettBitmapOfOptionalFlags1 = new IeAsn1OptionalBitmap();
            // The count 2 must match the two indices tested below, 0 and 1. Adding an optional
            // member means raising this count as well.
            IettBitmapOfOptionalFlags1.Decode(frame, cursor, context,2);        
            this.BitmapOfOptionalFlags = IettBitmapOfOptionalFlags1;
            
            // When a flag is off, nothing is read for its element. The property keeps its earlier
            // value, which is null on a new instance.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUL_OLTD_InfoFDD IettulOLTDInfoFDD2 = new IeUL_OLTD_InfoFDD();
                IettulOLTDInfoFDD2.Decode(frame, cursor, context);
                this.OptionalulOLTDInfoFDD = IettulOLTDInfoFDD2;
                
            }
            
            // Index 1 is tested after index 0. If both are set, the list is read from wherever the
            // cursor was left by the element before it.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeRL_AdditionInformationList_vb50ext Iettrl_AdditionInformationList2 = new IeRL_AdditionInformationList_vb50ext();
                Iettrl_AdditionInformationList2.Decode(frame, cursor, context);
                this.Optionalrl_AdditionInformationList = Iettrl_AdditionInformationList2;
                
            }
            
            
            
        }
        

    }
}
