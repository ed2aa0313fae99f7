/*
 * Decodes the extension block of IeLocationError, which is read when that element's ellipsis flag
 * is 1. Decode pulls a length, then an optional-flags bitmap whose width follows from that length,
 * then the extension additions. Each step starts from the cursor position left by the step before.
 * The decoded parts are kept in three properties with internal setters.
 */
namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    public partial class IeLocationError
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagExtension
        {
        
            /// <summary>
            /// Null until Decode has run, like the bitmap and addition fields below.
            /// </summary>
            private IeAsn1NormallySmallNonNegativeWholeNumber m__BitmapLength;
            
            private IeAsn1OptionalBitmap m__BitmapOfOptionalFlagsExtension;
            
            private IeAsn1PerUnknownExtensionAddition m__UnknownExtensionAddition;
            
        
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this.m__BitmapLength;
                }
                
                internal set
                {
                    this.m__BitmapLength = value;
                }
            }
            
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this.m__BitmapOfOptionalFlagsExtension;
                }
                
                internal set
                {
                    this.m__BitmapOfOptionalFlagsExtension = value;
                }
            }
            
            
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this.m__UnknownExtensionAddition;
                }
                
                internal set
                {
                    this.m__UnknownExtensionAddition = value;
                }
            }
        
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                // Must come first, because the bitmap width below is computed from its Value.
                BitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = BitmapLength;
                
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                // Value holds the count minus one, so a decoded length of 0 gives a one-flag
                // bitmap and 4 gives five flags.
                BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtension;
                
                
                IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                // Receives the bitmap decoded above, which is why the bitmap step has to finish
                // first.
                UnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = UnknownExtensionAddition;
            }
        }
    }
}
