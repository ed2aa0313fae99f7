/*
 * Decodes the extension block that follows an IeLocationCoordinateTypes value when its ellipsis
 * flag is 1. Decode reads three parts strictly in order from one cursor: a length, then a bitmap
 * sized from that length, then the extension additions, which are handed the bitmap. Each part is
 * stored in a property with an internal setter, so the decoded block is read-only outside the
 * assembly.
 */
namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    public partial class IeLocationCoordinateTypes
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagExtension
        {
        
            /// <summary>
            /// Stays null until Decode runs, as do the other two fields.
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
                // The length must be read first because the bitmap width depends on it.
                BitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = BitmapLength;
                
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                // The length is encoded as the count minus one, so a decoded value of 2 gives a
                // bitmap of 3 flags.
                BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtension;
                
                
                IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                // Takes the bitmap decoded just above, so it can only run after that step, and it
                // reads from where the bitmap ended.
                UnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = UnknownExtensionAddition;
            }
        }
    }
}
