namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// IeSysInfoType13-4
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType13_4
    {
        /// <summary>
        /// Gets the presence bitmap
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// Gets the ansi-41-GlobalServiceRedirectInfo element. 
        /// </summary>
        public IeANSI_41_GlobalServiceRedirectInfo ansi_41_GlobalServiceRedirectInfo { get; internal set; }

        /// <summary>
        /// Gets the optional nonCriticalExtensions element. 
        /// An element is optional when mentioned with presence in the ASN syntax,
        /// in such case the element is present only if its presence flag is true.
        /// </summary>
        public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

        /// <summary>
        /// Method to decode the message or Ie from the input frame
        /// </summary>
        /// <param name="frame">data frame</param>
        /// <param name="cursor">cursor on the data frame</param>
        /// <param name="context">decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Initialise Optional Bitmap
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            IeANSI_41_GlobalServiceRedirectInfo ansi_41_GlobalServiceRedirectInfo = new IeANSI_41_GlobalServiceRedirectInfo();
            ansi_41_GlobalServiceRedirectInfo.Decode(frame, cursor, context);
            this.ansi_41_GlobalServiceRedirectInfo = ansi_41_GlobalServiceRedirectInfo;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TagnonCriticalExtensions optionalnonCriticalExtensions = new TagnonCriticalExtensions();
                optionalnonCriticalExtensions.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtensions = optionalnonCriticalExtensions;
            }
        }

        /// <summary>
        /// Nested class TagnonCriticalExtensions
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtensions
        {
            /// <summary>
            /// Method to decode the message or Ie from the input frame
            /// </summary>
            /// <param name="frame">data frame</param>
            /// <param name="cursor">cursor on the data frame</param>
            /// <param name="context">decoder context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
