using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility; 

namespace NORRIRA.Decoder.Messages.L3 
{
    [System.Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeSysInfoType5_v8d0ext_IEs    
    {
        # region properties 

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
        public IeCommonEDCHSystemInfoFDD OptionalcommonEDCHSystemInfoFDD { get; internal set;}
        # endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context,1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCommonEDCHSystemInfoFDD optionalcommonEDCHSystemInfoFDD = new IeCommonEDCHSystemInfoFDD();
                optionalcommonEDCHSystemInfoFDD.Decode(frame, cursor, context);
                OptionalcommonEDCHSystemInfoFDD = optionalcommonEDCHSystemInfoFDD;
            }
        }

    }
}
