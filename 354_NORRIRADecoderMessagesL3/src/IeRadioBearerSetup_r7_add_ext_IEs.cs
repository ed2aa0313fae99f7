using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Represents 'IE_RadioBearerSetup-r7-add-ext-IEs'.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerSetup_r7_add_ext_IEs
    {
        /// <summary>
        /// Current APER bitmap of optional elements.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// This optional field represents 'radioBearerSetup-v7d0ext' of type '<see cref="IeRadioBearerSetup_v7d0ext_IEs"/>'.
        /// </summary>
        public IeRadioBearerSetup_v7d0ext_IEs OptionalradioBearerSetup_v7d0ext { get; internal set; }
        /// <summary>
        /// This optional field represents 'v7f0NonCriticalExtensions' of type '<see cref="IeRadioBearerSetup_r7_add_ext_IEs.Tagv7f0NonCriticalExtensions"/>'.
        /// </summary>
        public IeRadioBearerSetup_r7_add_ext_IEs.Tagv7f0NonCriticalExtensions Optionalv7f0NonCriticalExtensions { get; internal set; }

        /// <summary>
        /// Decodes 'IE_RadioBearerSetup-r7-add-ext-IEs'.
        /// </summary>
        /// <param name="frame">Current data frame used.</param>
        /// <param name="cursor">Current position used.</param>
        /// <param name="context">Decoder context for plugin.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // First, decode present bitmap.
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            // Decode 'radioBearerSetup-v7d0ext'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionalvar = new IeRadioBearerSetup_v7d0ext_IEs();
                Optionalvar.Decode(frame, cursor, context);
                OptionalradioBearerSetup_v7d0ext = Optionalvar;
            }
            // Decode 'v7f0NonCriticalExtensions'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var Optionalvar = new IeRadioBearerSetup_r7_add_ext_IEs.Tagv7f0NonCriticalExtensions();
                Optionalvar.Decode(frame, cursor, context);
                Optionalv7f0NonCriticalExtensions = Optionalvar;
            }

        }

        /// <summary>
        /// Represents 'v7f0NonCriticalExtensions'.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv7f0NonCriticalExtensions
        {
            /// <summary>
            /// Current APER bitmap of optional elements.
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7f0NonCriticalExtensions { get; internal set; }
            /// <summary>
            /// Member field radioBearerSetup_v7f0ext.
            /// </summary>
            public IeRadioBearerSetup_v7f0ext_IEs radioBearerSetup_v7f0ext { get; internal set; }
            /// <summary>
            /// This optional field represents 'v7g0NonCriticalExtensions' of type '<see cref="IeRadioBearerSetup_r7_add_ext_IEs.Tagv7f0NonCriticalExtensions.Tagv7g0NonCriticalExtensions"/>'.
            /// </summary>
            public IeRadioBearerSetup_r7_add_ext_IEs.Tagv7f0NonCriticalExtensions.Tagv7g0NonCriticalExtensions Optionalv7g0NonCriticalExtensions { get; internal set; }

            /// <summary>
            /// Decodes 'v7f0NonCriticalExtensions'.
            /// </summary>
            /// <param name="frame">Current data frame used.</param>
            /// <param name="cursor">Current position used.</param>
            /// <param name="context">Decoder context for plugin.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // First, decode present bitmap.
                var bitmapOfOptionalFlagsv7f0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsv7f0NonCriticalExtensions.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsv7f0NonCriticalExtensions = bitmapOfOptionalFlagsv7f0NonCriticalExtensions;

                var radioBearerSetup_v7f0ext = new IeRadioBearerSetup_v7f0ext_IEs();
                radioBearerSetup_v7f0ext.Decode(frame, cursor, context);
                this.radioBearerSetup_v7f0ext = radioBearerSetup_v7f0ext;
                // Decode 'v7g0NonCriticalExtensions'
                if (BitmapOfOptionalFlagsv7f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    var Optionalvar = new IeRadioBearerSetup_r7_add_ext_IEs.Tagv7f0NonCriticalExtensions.Tagv7g0NonCriticalExtensions();
                    Optionalvar.Decode(frame, cursor, context);
                    Optionalv7g0NonCriticalExtensions = Optionalvar;
                }

            }

            /// <summary>
            /// Represents 'v7g0NonCriticalExtensions'.
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagv7g0NonCriticalExtensions
            {
                /// <summary>
                /// Current APER bitmap of optional elements.
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7g0NonCriticalExtensions { get; internal set; }
                /// <summary>
                /// Member field radioBearerSetup_v7g0ext.
                /// </summary>
                public IeRadioBearerSetup_v7g0ext_IEs radioBearerSetup_v7g0ext { get; internal set; }
                /// <summary>
                /// This optional field represents 'nonCriticalExtensions' of type '<see cref="IeRadioBearerSetup_r7_add_ext_IEs.Tagv7f0NonCriticalExtensions.Tagv7g0NonCriticalExtensions.TagnonCriticalExtensions"/>'.
                /// </summary>
                public IeRadioBearerSetup_r7_add_ext_IEs.Tagv7f0NonCriticalExtensions.Tagv7g0NonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

                /// <summary>
                /// Decodes 'v7g0NonCriticalExtensions'.
                /// </summary>
                /// <param name="frame">Current data frame used.</param>
                /// <param name="cursor">Current position used.</param>
                /// <param name="context">Decoder context for plugin.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // First, decode present bitmap.
                    var bitmapOfOptionalFlagsv7g0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                    bitmapOfOptionalFlagsv7g0NonCriticalExtensions.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsv7g0NonCriticalExtensions = bitmapOfOptionalFlagsv7g0NonCriticalExtensions;

                    var radioBearerSetup_v7g0ext = new IeRadioBearerSetup_v7g0ext_IEs();
                    radioBearerSetup_v7g0ext.Decode(frame, cursor, context);
                    this.radioBearerSetup_v7g0ext = radioBearerSetup_v7g0ext;
                    // Decode 'nonCriticalExtensions'
                    if (BitmapOfOptionalFlagsv7g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        var Optionalvar = new IeRadioBearerSetup_r7_add_ext_IEs.Tagv7f0NonCriticalExtensions.Tagv7g0NonCriticalExtensions.TagnonCriticalExtensions();
                        Optionalvar.Decode(frame, cursor, context);
                        OptionalnonCriticalExtensions = Optionalvar;
                    }

                }

                /// <summary>
                /// Represents 'nonCriticalExtensions'.
                /// </summary>
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagnonCriticalExtensions
                {

                    /// <summary>
                    /// Decodes 'nonCriticalExtensions'.
                    /// </summary>
                    /// <param name="frame">Current data frame used.</param>
                    /// <param name="cursor">Current position used.</param>
                    /// <param name="context">Decoder context for plugin.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }

                }

            }

        }

    }
}
