using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using DataFrame = NORRIRA.DataModel.DataFrame;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellUpdateConfirm_r7_add_ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeCellUpdateConfirm_v7d0ext_IEs OptionalcellUpdateConfirm_v7d0ext { get; internal set; }
        public Tagv7f0NonCriticalExtensions Optionalv7f0NonCriticalExtensions { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			IeAsn1OptionalBitmap ie_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            ie_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = ie_BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var decodedOptionalcellUpdateConfirm_v7d0ext = new IeCellUpdateConfirm_v7d0ext_IEs();
                decodedOptionalcellUpdateConfirm_v7d0ext.Decode(frame, cursor, context);
                OptionalcellUpdateConfirm_v7d0ext = decodedOptionalcellUpdateConfirm_v7d0ext;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var decodedOptionalv7f0NonCriticalExtensions = new Tagv7f0NonCriticalExtensions();
                decodedOptionalv7f0NonCriticalExtensions.Decode(frame, cursor, context);
                Optionalv7f0NonCriticalExtensions = decodedOptionalv7f0NonCriticalExtensions;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv7f0NonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7f0NonCriticalExtensions { get; internal set; }
            public IeCellUpdateConfirm_v7f0ext_IEs cellUpdateConfirm_v7f0ext { get; internal set; }
            public Tagv7g0NonCriticalExtensions Optionalv7g0NonCriticalExtensions { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap ie_BitmapOfOptionalFlagsv7f0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                ie_BitmapOfOptionalFlagsv7f0NonCriticalExtensions.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsv7f0NonCriticalExtensions = ie_BitmapOfOptionalFlagsv7f0NonCriticalExtensions;
                var decodedcellUpdateConfirm_v7f0ext = new IeCellUpdateConfirm_v7f0ext_IEs();
                decodedcellUpdateConfirm_v7f0ext.Decode(frame, cursor, context);
                cellUpdateConfirm_v7f0ext = decodedcellUpdateConfirm_v7f0ext;
                if (BitmapOfOptionalFlagsv7f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    var decodedOptionalv7g0NonCriticalExtensions = new Tagv7g0NonCriticalExtensions();
                    decodedOptionalv7g0NonCriticalExtensions.Decode(frame, cursor, context);
                    Optionalv7g0NonCriticalExtensions = decodedOptionalv7g0NonCriticalExtensions;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagv7g0NonCriticalExtensions
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7g0NonCriticalExtensions { get; internal set; }
                public IeCellUpdateConfirm_v7g0ext_IEs cellUpdateConfirm_v7g0ext { get; internal set; }
                public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap ie_BitmapOfOptionalFlagsv7g0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                    ie_BitmapOfOptionalFlagsv7g0NonCriticalExtensions.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagsv7g0NonCriticalExtensions = ie_BitmapOfOptionalFlagsv7g0NonCriticalExtensions;
                    var decodedcellUpdateConfirm_v7g0ext = new IeCellUpdateConfirm_v7g0ext_IEs();
                    decodedcellUpdateConfirm_v7g0ext.Decode(frame, cursor, context);
                    cellUpdateConfirm_v7g0ext = decodedcellUpdateConfirm_v7g0ext;
                    if (BitmapOfOptionalFlagsv7g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        var decodedOptionalnonCriticalExtensions = new TagnonCriticalExtensions();
                        decodedOptionalnonCriticalExtensions.Decode(frame, cursor, context);
                        OptionalnonCriticalExtensions = decodedOptionalnonCriticalExtensions;
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagnonCriticalExtensions
                {
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }
                }
            }
        }
    }
}
