using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp;

[Serializable]
[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
public class IeStandardClockModelElement
{
    public byte ellipsis { get; internal set; }

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

    public ushort stanClockToc { get; internal set; }

    public short stanClockAF2 { get; internal set; }

    public int stanClockAF1 { get; internal set; }

    public int stanClockAF0 { get; internal set; }

    public short? OptionalstanClockTgd { get; internal set; }

    public byte? OptionalstanModelID { get; internal set; }

    public TagExtension OptionalExtension { get; internal set; }

    public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
    {
        ellipsis = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );

        var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        bitmapOfOptionalFlags.Decode( frame, cursor, context, 2 );
        BitmapOfOptionalFlags = bitmapOfOptionalFlags;

        stanClockToc = (ushort)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 14 );

        stanClockAF2 = (short)((ushort)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 12 ) - 2048);

        stanClockAF1 = (int)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 18 ) - 131072;

        stanClockAF0 = (int)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 28 ) - 134217728;

        if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
        {
            OptionalstanClockTgd = (short)((ushort)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 10 ) - 512);
        }

        if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 ) )
        {
            OptionalstanModelID = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
        }

        if( ellipsis == 1 )
        {
            var optionalExtension = new TagExtension();
            optionalExtension.Decode( frame, cursor, context );
            OptionalExtension = optionalExtension;
        }
    }


    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class TagExtension
    {
        public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }

        public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            var bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
            bitmapLength.Decode( frame, cursor, context );
            BitmapLength = bitmapLength;

            var bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
			
            bitmapOfOptionalFlagsExtension.Decode( frame, cursor, context, BitmapLength.Value + 1 );
            BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;

            var unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
			
            unknownExtensionAddition.Decode( frame, cursor, context, BitmapOfOptionalFlagsExtension, 0 );
            UnknownExtensionAddition = unknownExtensionAddition;
        }
    }
}
