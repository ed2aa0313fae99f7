using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNavModelNAV_KeplerianSet
    {
        //Mandatory fields
        public byte ellipsis { get; internal set; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte navURA { get; internal set; }
        public byte navFitFlag { get; internal set; }
        public ushort navToe { get; internal set; }
        public long navOmega { get; internal set; }
        public int navDeltaN { get; internal set; }
        public long navM0 { get; internal set; }
        public int navOmegaADot { get; internal set; }
        public uint navE { get; internal set; }
        public short navIDot { get; internal set; }
        public uint navAPowerHalf { get; internal set; }
        public long navI0 { get; internal set; }
        public long navOmegaA0 { get; internal set; }
        public int navCrs { get; internal set; }
        public int navCis { get; internal set; }
        public int navCus { get; internal set; }
        public int navCrc { get; internal set; }
        public int navCic { get; internal set; }
        public int navCuc { get; internal set; }
        //Optional fields
        public IeNavModelNAV_KeplerianSet.TagaddNAVparam OptionaladdNAVparam { get; internal set; }
        public IeNavModelNAV_KeplerianSet.TagExtension OptionalExtension { get; internal set; }
        //Methods
        //decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //mandatory fields decoding
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap IeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            IeAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = IeAsn1OptionalBitmap;
            this.navURA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.navFitFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.navToe = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.navOmega = (long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32) - 2147483648L;
            this.navDeltaN = (int)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768);
            this.navM0 = (long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32) - 2147483648L;
            this.navOmegaADot = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24) - 8388608;
            this.navE = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            this.navIDot = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14) - 8192);
            this.navAPowerHalf = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            this.navI0 = (long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32) - 2147483648L;
            this.navOmegaA0 = (long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32) - 2147483648L;
            this.navCrs = (int)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768);
            this.navCis = (int)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768);
            this.navCus = (int)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768);
            this.navCrc = (int)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768);
            this.navCic = (int)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768);
            this.navCuc = (int)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeNavModelNAV_KeplerianSet.TagaddNAVparam optionaladdNAVparam = new IeNavModelNAV_KeplerianSet.TagaddNAVparam();
                optionaladdNAVparam.Decode(frame, cursor, context);
                this.OptionaladdNAVparam = optionaladdNAVparam;
            }
            if (this.ellipsis == 1)
            {
                IeNavModelNAV_KeplerianSet.TagExtension tagExtension = new IeNavModelNAV_KeplerianSet.TagExtension();
                tagExtension.Decode(frame, cursor, context);
                this.OptionalExtension = tagExtension;
            }
        }
        //constructor
        public IeNavModelNAV_KeplerianSet()
        {
        }
        //inner classes
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagaddNAVparam
        {
            public byte ephemCodeOnL2 { get; internal set; }
            public byte ephemL2Pflag { get; internal set; }
            public uint reserved1 { get; internal set; }
            public uint reserved2 { get; internal set; }
            public uint reserved3 { get; internal set; }
            public ushort reserved4 { get; internal set; }
            public byte ephemAODA { get; internal set; }
            //Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.ephemCodeOnL2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.ephemL2Pflag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.reserved1 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 23);
                this.reserved2 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
                this.reserved3 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
                this.reserved4 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.ephemAODA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
            //Constructor
            public TagaddNAVparam()
            {
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            //fields
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }
            //decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber ieAsn1NormallySmallNonNegativeWholeNumber = new IeAsn1NormallySmallNonNegativeWholeNumber();
                ieAsn1NormallySmallNonNegativeWholeNumber.Decode(frame, cursor, context);
                this.BitmapLength = ieAsn1NormallySmallNonNegativeWholeNumber;
                IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                ieAsn1OptionalBitmap.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = ieAsn1OptionalBitmap;
                IeAsn1PerUnknownExtensionAddition ieAsn1PerUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                ieAsn1PerUnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = ieAsn1PerUnknownExtensionAddition;
            }
            //constructor
            public TagExtension()
            {
            }
        }
    }
}
