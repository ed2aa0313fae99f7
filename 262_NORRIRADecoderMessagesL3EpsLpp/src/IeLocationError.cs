/*
 * Decodes a location error made of an extension flag, a bit choosing between a listed failure
 * cause and an extended one, that cause, and optionally an extension block. Decode reads the two
 * flags first. extensionBit0 then selects exactly one of the two cause fields to fill, and
 * ellipsis decides whether a TagExtension is decoded last. All steps share one cursor, so their
 * order is fixed.
 */
namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public partial class IeLocationError
    {
    
        private byte m__ellipsis;
        private byte m__extensionBit0;
        /// <summary>
        /// Nullable so it stays null when the cause came through the extension path instead.
        /// </summary>
        private Nullable<LocationFailureCause> m__Optionallocationfailurecause;
        
        /// <summary>
        /// Filled only when extensionBit0 is nonzero, and otherwise null on a fresh instance.
        /// </summary>
        private IeAsn1PerSemiConstrainedWholeNumber m__OptionallocationfailurecauseExtension;
        
        private TagExtension m__OptionalExtension;
        

    
        public byte ellipsis
        {
            get
            {
                return this.m__ellipsis;
            }
    
            internal set
            {
                this.m__ellipsis = value;
            }
        }
    
    
        public byte extensionBit0
        {
            get
            {
                return this.m__extensionBit0;
            }
            internal set
            {
                this.m__extensionBit0 = value;
            }
        }
    
    
        public Nullable<LocationFailureCause> Optionallocationfailurecause
        {
            get
            {
                return this.m__Optionallocationfailurecause;
            }
            
            internal set
            {
                this.m__Optionallocationfailurecause = value;
            }
        }
    
    
        public IeAsn1PerSemiConstrainedWholeNumber OptionallocationfailurecauseExtension
        {
            get
            {
                return this.m__OptionallocationfailurecauseExtension;
            }
            
            internal set
            {
                this.m__OptionallocationfailurecauseExtension = value;
            }
        }
        
        
        public TagExtension OptionalExtension
        {
            get
            {
                return this.m__OptionalExtension;
            }
            
            internal set
            {
                this.m__OptionalExtension = value;
            }
        }
        
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.extensionBit0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    
            if (this.extensionBit0 == 0)
            {
                // Casting an int to an enum does not check the value, so an index with no named
                // LocationFailureCause member is kept as its raw number.
                int choice_index = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.Optionallocationfailurecause = (LocationFailureCause)choice_index;
            }
            
            // This test is the exact opposite of the one above. An extensionBit0 of 0 fills
            // Optionallocationfailurecause and any other value fills this extension field, so
            // exactly one cause is decoded per call.
            if (this.extensionBit0 != 0)
            {
                IeAsn1PerSemiConstrainedWholeNumber OptionallocationfailurecauseExtension = new IeAsn1PerSemiConstrainedWholeNumber();
                OptionallocationfailurecauseExtension.Decode(frame, cursor, context);
                this.OptionallocationfailurecauseExtension = OptionallocationfailurecauseExtension;
            }
            
            
            // The extension block follows the cause in the frame, so it can only be read after the
            // cause has moved the cursor past itself.
            if (this.ellipsis == 0x1)
            {
                TagExtension OptionalExtension = new TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = OptionalExtension;
            }
        }
    
    
    }
}
