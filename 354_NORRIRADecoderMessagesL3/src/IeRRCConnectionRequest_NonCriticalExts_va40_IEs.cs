using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRRCConnectionRequest_NonCriticalExts_va40_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRRCConnectionRequest_va40ext_IEs rrcConnectionRequest_va40ext { get; internal set; }
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class Tagv9b0NonCriticalExtensions
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv9b0NonCriticalExtensions { get; internal set; }
                    public IeRRCConnectionRequest_v9b0ext_IEs rrcConnectionRequest_v9b0ext { get; internal set; }
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                [Serializable]
                                public class Tagvb50NonCriticalExtensions
                                {
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }
                                    public IeRRCConnectionRequest_vb50ext_IEs rrcConnectionRequest_vb50ext { get; internal set; }
                    public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
                                    

                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                [Serializable]
                                public class TagnonCriticalExtensions
                                {

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
        BitmapOfOptionalFlagsvb50NonCriticalExtensions = new IeAsn1OptionalBitmap();
        BitmapOfOptionalFlagsvb50NonCriticalExtensions.Decode(frame, cursor, context, 1);
        rrcConnectionRequest_vb50ext = new IeRRCConnectionRequest_vb50ext_IEs();
        rrcConnectionRequest_vb50ext.Decode(frame, cursor, context);

        if ( BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled( 0 ) )
        {        
            var nonCriticalExtensions = new TagnonCriticalExtensions();
            nonCriticalExtensions.Decode(frame, cursor, context);
            this.OptionalnonCriticalExtensions = nonCriticalExtensions;
        }
                }
                }
        public Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions { get; internal set; }
                    

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
        BitmapOfOptionalFlagsv9b0NonCriticalExtensions = new IeAsn1OptionalBitmap();
        BitmapOfOptionalFlagsv9b0NonCriticalExtensions.Decode(frame, cursor, context, 1);
        rrcConnectionRequest_v9b0ext = new IeRRCConnectionRequest_v9b0ext_IEs();
        rrcConnectionRequest_v9b0ext.Decode(frame, cursor, context);

        if ( BitmapOfOptionalFlagsv9b0NonCriticalExtensions.BitFlagIsValidAndEnabled( 0 ) )
        {        
            var nonCriticalExtensions = new Tagvb50NonCriticalExtensions();
            nonCriticalExtensions.Decode(frame, cursor, context);
            this.Optionalvb50NonCriticalExtensions = nonCriticalExtensions;
        }
                }
                }
        public Tagv9b0NonCriticalExtensions Optionalv9b0NonCriticalExtensions { get; internal set; }

        

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            rrcConnectionRequest_va40ext = new IeRRCConnectionRequest_va40ext_IEs();
            rrcConnectionRequest_va40ext.Decode(frame, cursor, context);

            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
            {        
                var v9b0NonCriticalExtensions = new Tagv9b0NonCriticalExtensions();
                v9b0NonCriticalExtensions.Decode(frame, cursor, context);
                this.Optionalv9b0NonCriticalExtensions = v9b0NonCriticalExtensions;
            }
        }
    }
}
