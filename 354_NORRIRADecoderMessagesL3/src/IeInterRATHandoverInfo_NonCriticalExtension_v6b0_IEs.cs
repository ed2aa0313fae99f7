/*
 * Decodes a chain of nested extension levels, where each level reads a one-flag presence bitmap,
 * then its own extension body, then the next level down only when bit 0 of that bitmap is enabled.
 * Control passes strictly inward: the root Decode calls Tagv6e0NonCriticalExtensions.Decode, which
 * calls Tagv770NonCriticalExtensions.Decode, and so on through vb70 to TagnonCriticalExtensions,
 * whose Decode reads nothing. Every call receives the same frame, cursor and context objects, and
 * at each depth the bitmap, the body and the nested level are decoded in that fixed order. Each
 * level stores its results in its own properties. The first level whose flag test fails ends the
 * chain and leaves every deeper level unbuilt.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// Root of the extension chain. Callers reach deeper data through
    /// Optionalv6e0NonCriticalExtensions and then each nested object's own Optional property,
    /// stepping down until one is null on a freshly decoded instance. Because the type is marked
    /// serializable, the object graph saved with a root includes every nested level that was set
    /// below it.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATHandoverInfo_NonCriticalExtension_v6b0_IEs
    {
        /// <summary>
        /// Holds the presence bitmap that Decode reads first. Flag index 0 is the only one ever
        /// tested, and it alone decides whether Optionalv6e0NonCriticalExtensions is decoded.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// A Decode that returns normally always fills this, because the body is read whatever the
        /// bitmap says.
        /// </summary>
        public IeInterRATHandoverInfo_v6b0ext_IEs interRATHandoverInfo_v6b0ext { get; internal set; }
        /// <summary>
        /// Stays null on a new instance when bit 0 is off. If Decode runs again on the same
        /// instance and the flag is off that time, this still holds the object from the earlier
        /// call, because nothing clears it.
        /// </summary>
        public Tagv6e0NonCriticalExtensions Optionalv6e0NonCriticalExtensions { get; internal set; }

        /// <summary>
        /// Reads this level in three steps. The bitmap must come first because the later presence
        /// test queries it, then the body, then the optional nested level. Each result is stored
        /// only after its child Decode returns, so an exception from a child leaves the matching
        /// property as it was.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // Every level in the chain passes 1 here and later queries only flag index 0.
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            // Decoded with no presence check, so this body is treated as required at every depth
            // that is reached.
            IeInterRATHandoverInfo_v6b0ext_IEs interratHandoverInfoV6B0EXT = new IeInterRATHandoverInfo_v6b0ext_IEs();
            interratHandoverInfoV6B0EXT.Decode(frame, cursor, context);
            interRATHandoverInfo_v6b0ext = interratHandoverInfoV6B0EXT;

            // Worked trace: bit 0 is enabled here and at the v6e0 level but not at v770. Decode
            // then builds Optionalv6e0NonCriticalExtensions and its
            // Optionalv770NonCriticalExtensions, and the v770 object's
            // Optionalv790nonCriticalExtensions stays null, so three bodies are read in total. Any
            // result other than true, whatever the reason, skips the nested level.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                // A fresh nested object is created on every enabled call, never reused from an
                // earlier decode of this instance.
                Tagv6e0NonCriticalExtensions optionalv6E0NonCriticalExtensions = new Tagv6e0NonCriticalExtensions();
                optionalv6E0NonCriticalExtensions.Decode(frame, cursor, context);
                Optionalv6e0NonCriticalExtensions = optionalv6E0NonCriticalExtensions;
            }
        }

        /// <summary>
        /// Second level, decoded only when the root's bit 0 is enabled. It repeats the root's
        /// layout: its own bitmap, its own body, then an optional deeper level.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv6e0NonCriticalExtensions
        {
            /// <summary>
            /// These presence flags belong to this level alone. They are read after the root's body
            /// and only steer whether the v770 level is decoded.
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6e0NonCriticalExtensions { get; internal set; }
            public IeInterRATHandoverInfo_v6e0ext_IEs interRATHandoverInfo_v6e0ext { get; internal set; }
            /// <summary>
            /// Null unless this level's own bit 0 is enabled. The root's flag only decided whether
            /// this level was read at all and has no bearing on this property.
            /// </summary>
            public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }

            /// <summary>
            /// When called from the root's Decode, the root's bitmap and body have already been
            /// decoded, so this level's bitmap is read next on the shared cursor.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsv6e0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsv6e0NonCriticalExtensions.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsv6e0NonCriticalExtensions = bitmapOfOptionalFlagsv6e0NonCriticalExtensions;

                IeInterRATHandoverInfo_v6e0ext_IEs interratHandoverInfoV6E0EXT = new IeInterRATHandoverInfo_v6e0ext_IEs();
                // Read unconditionally once this level is reached, exactly as the root reads its
                // own body.
                interratHandoverInfoV6E0EXT.Decode(frame, cursor, context);
                interRATHandoverInfo_v6e0ext = interratHandoverInfoV6E0EXT;

                // Testing this level's own bitmap, not the root's, is what lets each depth switch
                // the chain off independently.
                if (BitmapOfOptionalFlagsv6e0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    Tagv770NonCriticalExtensions optionalv770NonCriticalExtensions = new Tagv770NonCriticalExtensions();
                    optionalv770NonCriticalExtensions.Decode(frame, cursor, context);
                    Optionalv770NonCriticalExtensions = optionalv770NonCriticalExtensions;
                }
            }

            /// <summary>
            /// Third level. A decode of the whole chain reaches it only when bit 0 was enabled at
            /// both the root and the v6e0 level.
            /// </summary>
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagv770NonCriticalExtensions
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }
                public IeInterRATHandoverInfo_v770ext_IEs interRATHandoverInfo_v770ext { get; internal set; }
                /// <summary>
                /// On a new instance this stays null unless this level's own flag is enabled.
                /// </summary>
                public Tagv790nonCriticalExtensions Optionalv790nonCriticalExtensions { get; internal set; }

                /// <summary>
                /// Follows the same three-step read as the outer levels. Each nested level is a
                /// distinct class, so each Decode calls the next by type rather than recursively,
                /// and the call depth is limited to the fourteen classes in the chain.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsv770NonCriticalExtensions = new IeAsn1OptionalBitmap();
                    bitmapOfOptionalFlagsv770NonCriticalExtensions.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsv770NonCriticalExtensions = bitmapOfOptionalFlagsv770NonCriticalExtensions;

                    IeInterRATHandoverInfo_v770ext_IEs interratHandoverInfoV770EXT = new IeInterRATHandoverInfo_v770ext_IEs();
                    interratHandoverInfoV770EXT.Decode(frame, cursor, context);
                    interRATHandoverInfo_v770ext = interratHandoverInfoV770EXT;

                    // A false result stops the whole chain at this depth, and no deeper Decode
                    // runs for this call.
                    if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        Tagv790nonCriticalExtensions optionalv790nonCriticalExtensions = new Tagv790nonCriticalExtensions();
                        optionalv790nonCriticalExtensions.Decode(frame, cursor, context);
                        Optionalv790nonCriticalExtensions = optionalv790nonCriticalExtensions;
                    }
                }

                /// <summary>
                /// Fourth level. The lowercase n in its type and property names differs from its
                /// neighbours, and that spelling must be matched exactly when navigating the
                /// decoded tree.
                /// </summary>
                [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagv790nonCriticalExtensions
                {
                    /// <summary>
                    /// Decoded before the body below, with the same single-flag argument as every
                    /// other level.
                    /// </summary>
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv790nonCriticalExtensions { get; internal set; }
                    public IeInterRATHandoverInfo_v790ext_IEs interRATHandoverInfo_v790ext { get; internal set; }
                    /// <summary>
                    /// Set only when this level's flag is enabled. It then holds a level that reads
                    /// its own bitmap and body before deciding about the next one.
                    /// </summary>
                    public Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }

                    /// <summary>
                    /// Nothing here depends on the values decoded at outer levels. Only whether
                    /// this Decode is called at all depends on them.
                    /// </summary>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1OptionalBitmap bitmapOfOptionalFlagsv790nonCriticalExtensions = new IeAsn1OptionalBitmap();
                        bitmapOfOptionalFlagsv790nonCriticalExtensions.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv790nonCriticalExtensions = bitmapOfOptionalFlagsv790nonCriticalExtensions;

                        IeInterRATHandoverInfo_v790ext_IEs interratHandoverInfoV790EXT = new IeInterRATHandoverInfo_v790ext_IEs();
                        interratHandoverInfoV790EXT.Decode(frame, cursor, context);
                        interRATHandoverInfo_v790ext = interratHandoverInfoV790EXT;

                        // When this is false, Optionalv860NonCriticalExtensions keeps its prior
                        // value, which is null on a new instance.
                        if (BitmapOfOptionalFlagsv790nonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            Tagv860NonCriticalExtensions optionalv860NonCriticalExtensions = new Tagv860NonCriticalExtensions();
                            optionalv860NonCriticalExtensions.Decode(frame, cursor, context);
                            Optionalv860NonCriticalExtensions = optionalv860NonCriticalExtensions;
                        }
                    }

                    /// <summary>
                    /// Fifth level, reached only when the root and the v6e0, v770 and v790 levels
                    /// all had their bit 0 enabled.
                    /// </summary>
                    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv860NonCriticalExtensions
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }
                        public IeInterRATHandoverInfo_v860ext_IEs interRATHandoverInfo_v860ext { get; internal set; }
                        public Tagv880NonCriticalExtensions Optionalv880NonCriticalExtensions { get; internal set; }

                        /// <summary>
                        /// When every flag down to vb70 is enabled, thirteen bodies are read, one
                        /// for each level from v6b0 to vb70, and the empty terminal level is
                        /// created last. When only the root's flag is off, exactly one body is
                        /// read.
                        /// </summary>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            IeAsn1OptionalBitmap bitmapOfOptionalFlagsv860NonCriticalExtensions = new IeAsn1OptionalBitmap();
                            bitmapOfOptionalFlagsv860NonCriticalExtensions.Decode(frame, cursor, context, 1);
                            BitmapOfOptionalFlagsv860NonCriticalExtensions = bitmapOfOptionalFlagsv860NonCriticalExtensions;

                            IeInterRATHandoverInfo_v860ext_IEs interratHandoverInfoV860EXT = new IeInterRATHandoverInfo_v860ext_IEs();
                            // The body is decoded even if this level's own bitmap has bit 0 off,
                            // because that bit governs only the deeper level.
                            interratHandoverInfoV860EXT.Decode(frame, cursor, context);
                            interRATHandoverInfo_v860ext = interratHandoverInfoV860EXT;

                            // Same gate as at every level: only a true result adds the v880 level
                            // to the tree.
                            if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                            {
                                Tagv880NonCriticalExtensions optionalv880NonCriticalExtensions = new Tagv880NonCriticalExtensions();
                                optionalv880NonCriticalExtensions.Decode(frame, cursor, context);
                                Optionalv880NonCriticalExtensions = optionalv880NonCriticalExtensions;
                            }
                        }

                        /// <summary>
                        /// Sixth level. Its layout and rules match the outer levels, so a change to
                        /// the shared pattern has to be repeated here.
                        /// </summary>
                        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv880NonCriticalExtensions
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv880NonCriticalExtensions { get; internal set; }
                            public IeInterRATHandoverInfo_v880ext_IEs interRATHandoverInfo_v880ext { get; internal set; }
                            /// <summary>
                            /// Holds the v920 level when this level's flag is enabled. Navigation
                            /// continues from there to v8b0.
                            /// </summary>
                            public Tagv920NonCriticalExtensions Optionalv920NonCriticalExtensions { get; internal set; }

                            /// <summary>
                            /// Bitmap, body, then the optional child, in that order. Swapping the
                            /// first two would test a bitmap that has not been decoded yet.
                            /// </summary>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                IeAsn1OptionalBitmap bitmapOfOptionalFlagsv880NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                bitmapOfOptionalFlagsv880NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                BitmapOfOptionalFlagsv880NonCriticalExtensions = bitmapOfOptionalFlagsv880NonCriticalExtensions;

                                IeInterRATHandoverInfo_v880ext_IEs interratHandoverInfoV880EXT = new IeInterRATHandoverInfo_v880ext_IEs();
                                interratHandoverInfoV880EXT.Decode(frame, cursor, context);
                                interRATHandoverInfo_v880ext = interratHandoverInfoV880EXT;

                                // A flag that is off here leaves Optionalv920NonCriticalExtensions
                                // untouched and returns without reading further.
                                if (BitmapOfOptionalFlagsv880NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                {
                                    Tagv920NonCriticalExtensions optionalv920NonCriticalExtensions = new Tagv920NonCriticalExtensions();
                                    optionalv920NonCriticalExtensions.Decode(frame, cursor, context);
                                    Optionalv920NonCriticalExtensions = optionalv920NonCriticalExtensions;
                                }
                            }

                            /// <summary>
                            /// Seventh level, followed by v8b0. The nesting, not the spelling of
                            /// the suffixes, sets the read order, so this body is read before the
                            /// v8b0 body.
                            /// </summary>
                            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv920NonCriticalExtensions
                            {
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv920NonCriticalExtensions { get; internal set; }
                                public IeInterRATHandoverInfo_v920ext_IEs interRATHandoverInfo_v920ext { get; internal set; }
                                /// <summary>
                                /// Holds the v8b0 level, which sits below v920 in this chain.
                                /// </summary>
                                public Tagv8b0NonCriticalExtensions Optionalv8b0NonCriticalExtensions { get; internal set; }

                                /// <summary>
                                /// The three steps here are identical in form to the outer levels.
                                /// Only the types differ.
                                /// </summary>
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsv920NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                    bitmapOfOptionalFlagsv920NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                    BitmapOfOptionalFlagsv920NonCriticalExtensions = bitmapOfOptionalFlagsv920NonCriticalExtensions;

                                    IeInterRATHandoverInfo_v920ext_IEs interratHandoverInfoV920EXT = new IeInterRATHandoverInfo_v920ext_IEs();
                                    interratHandoverInfoV920EXT.Decode(frame, cursor, context);
                                    interRATHandoverInfo_v920ext = interratHandoverInfoV920EXT;

                                    // Decides whether the v8b0 level, the next one in this
                                    // nesting, is read.
                                    if (BitmapOfOptionalFlagsv920NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                    {
                                        Tagv8b0NonCriticalExtensions optionalv8b0NonCriticalExtensions = new Tagv8b0NonCriticalExtensions();
                                        optionalv8b0NonCriticalExtensions.Decode(frame, cursor, context);
                                        Optionalv8b0NonCriticalExtensions = optionalv8b0NonCriticalExtensions;
                                    }
                                }

                                /// <summary>
                                /// Eighth level, nested under v920 and holding v950 beneath it.
                                /// </summary>
                                [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv8b0NonCriticalExtensions
                                {
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv8b0NonCriticalExtensions { get; internal set; }
                                    public IeInterRATHandoverInfo_v8b0ext_IEs interRATHandoverInfo_v8b0ext { get; internal set; }
                                    /// <summary>
                                    /// Null on a new instance unless this level's own bit 0 is
                                    /// enabled.
                                    /// </summary>
                                    public Tagv950NonCriticalExtensions Optionalv950NonCriticalExtensions { get; internal set; }

                                    /// <summary>
                                    /// Reached only when all seven outer flags were enabled.
                                    /// Otherwise this method does not run during a decode of the
                                    /// root.
                                    /// </summary>
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        IeAsn1OptionalBitmap bitmapOfOptionalFlagsv8b0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                        bitmapOfOptionalFlagsv8b0NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                        BitmapOfOptionalFlagsv8b0NonCriticalExtensions = bitmapOfOptionalFlagsv8b0NonCriticalExtensions;

                                        IeInterRATHandoverInfo_v8b0ext_IEs interratHandoverInfoV8B0EXT = new IeInterRATHandoverInfo_v8b0ext_IEs();
                                        interratHandoverInfoV8B0EXT.Decode(frame, cursor, context);
                                        interRATHandoverInfo_v8b0ext = interratHandoverInfoV8B0EXT;

                                        // Gates the v950 level on this level's own bitmap, which
                                        // was read at the start of this method.
                                        if (BitmapOfOptionalFlagsv8b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                        {
                                            Tagv950NonCriticalExtensions optionalv950NonCriticalExtensions = new Tagv950NonCriticalExtensions();
                                            optionalv950NonCriticalExtensions.Decode(frame, cursor, context);
                                            Optionalv950NonCriticalExtensions = optionalv950NonCriticalExtensions;
                                        }
                                    }

                                    /// <summary>
                                    /// Ninth level. Like the others, it stores its bitmap, its body
                                    /// and an optional next level.
                                    /// </summary>
                                    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagv950NonCriticalExtensions
                                    {
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv950NonCriticalExtensions { get; internal set; }
                                        public IeInterRATHandoverInfo_v950ext_IEs interRATHandoverInfo_v950ext { get; internal set; }
                                        /// <summary>
                                        /// Holds the va40 level when this level's flag is enabled.
                                        /// </summary>
                                        public Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions { get; internal set; }

                                        /// <summary>
                                        /// Keeps the shared order so that each level's flags are
                                        /// read before its body.
                                        /// </summary>
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            IeAsn1OptionalBitmap bitmapOfOptionalFlagsv950NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                            bitmapOfOptionalFlagsv950NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                            BitmapOfOptionalFlagsv950NonCriticalExtensions = bitmapOfOptionalFlagsv950NonCriticalExtensions;

                                            IeInterRATHandoverInfo_v950ext_IEs interratHandoverInfoV950EXT = new IeInterRATHandoverInfo_v950ext_IEs();
                                            interratHandoverInfoV950EXT.Decode(frame, cursor, context);
                                            interRATHandoverInfo_v950ext = interratHandoverInfoV950EXT;

                                            // Only a true result here lets decoding continue to
                                            // the va40 level.
                                            if (BitmapOfOptionalFlagsv950NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                            {
                                                Tagva40NonCriticalExtensions optionalva40NonCriticalExtensions = new Tagva40NonCriticalExtensions();
                                                optionalva40NonCriticalExtensions.Decode(frame, cursor, context);
                                                Optionalva40NonCriticalExtensions = optionalva40NonCriticalExtensions;
                                            }
                                        }

                                        /// <summary>
                                        /// Tenth level, holding the va40 body and an optional va80
                                        /// level.
                                        /// </summary>
                                        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class Tagva40NonCriticalExtensions
                                        {
                                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; }
                                            public IeInterRATHandoverInfo_va40ext_IEs interRATHandoverInfo_va40ext { get; internal set; }
                                            /// <summary>
                                            /// Stays null on a new instance unless bit 0 of this
                                            /// level's bitmap is enabled.
                                            /// </summary>
                                            public Tagva80NonCriticalExtensions Optionalva80NonCriticalExtensions { get; internal set; }

                                            /// <summary>
                                            /// Decodes this level and, when its flag allows, the
                                            /// va80 level beneath it.
                                            /// </summary>
                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {
                                                IeAsn1OptionalBitmap bitmapOfOptionalFlagsva40NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                                bitmapOfOptionalFlagsva40NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                                BitmapOfOptionalFlagsva40NonCriticalExtensions = bitmapOfOptionalFlagsva40NonCriticalExtensions;

                                                IeInterRATHandoverInfo_va40ext_IEs interratHandoverInfoVA40EXT = new IeInterRATHandoverInfo_va40ext_IEs();
                                                interratHandoverInfoVA40EXT.Decode(frame, cursor, context);
                                                interRATHandoverInfo_va40ext = interratHandoverInfoVA40EXT;

                                                // When false, the chain ends at va40 and every
                                                // deeper property is left unset.
                                                if (BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                {
                                                    Tagva80NonCriticalExtensions optionalva80NonCriticalExtensions = new Tagva80NonCriticalExtensions();
                                                    optionalva80NonCriticalExtensions.Decode(frame, cursor, context);
                                                    Optionalva80NonCriticalExtensions = optionalva80NonCriticalExtensions;
                                                }
                                            }

                                            /// <summary>
                                            /// Eleventh level, holding the va80 body and an
                                            /// optional vb50 level.
                                            /// </summary>
                                            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public class Tagva80NonCriticalExtensions
                                            {
                                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva80NonCriticalExtensions { get; internal set; }
                                                public IeInterRATHandoverInfo_va80ext_IEs interRATHandoverInfo_va80ext { get; internal set; }
                                                /// <summary>
                                                /// Holds the vb50 level when this level's flag is
                                                /// enabled.
                                                /// </summary>
                                                public Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions { get; internal set; }

                                                /// <summary>
                                                /// The same bitmap, body and optional-child sequence
                                                /// as every level above.
                                                /// </summary>
                                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                {
                                                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsva80NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                                    bitmapOfOptionalFlagsva80NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                                    BitmapOfOptionalFlagsva80NonCriticalExtensions = bitmapOfOptionalFlagsva80NonCriticalExtensions;

                                                    IeInterRATHandoverInfo_va80ext_IEs interratHandoverInfoVA80EXT = new IeInterRATHandoverInfo_va80ext_IEs();
                                                    interratHandoverInfoVA80EXT.Decode(frame, cursor, context);
                                                    interRATHandoverInfo_va80ext = interratHandoverInfoVA80EXT;

                                                    // Controls only whether the vb50 level is decoded.
                                                    // The va80 body above has already been read either
                                                    // way.
                                                    if (BitmapOfOptionalFlagsva80NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                    {
                                                        Tagvb50NonCriticalExtensions optionalvb50NonCriticalExtensions = new Tagvb50NonCriticalExtensions();
                                                        optionalvb50NonCriticalExtensions.Decode(frame, cursor, context);
                                                        Optionalvb50NonCriticalExtensions = optionalvb50NonCriticalExtensions;
                                                    }
                                                }

                                                /// <summary>
                                                /// Twelfth level, holding the vb50 body and an
                                                /// optional vb70 level.
                                                /// </summary>
                                                [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public class Tagvb50NonCriticalExtensions
                                                {
                                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }
                                                    public IeInterRATHandoverInfo_vb50ext_IEs interRATHandoverInfo_vb50ext { get; internal set; }
                                                    /// <summary>
                                                    /// Null on a new instance unless this level's own
                                                    /// flag is enabled.
                                                    /// </summary>
                                                    public Tagvb70NonCriticalExtensions Optionalvb70NonCriticalExtensions { get; internal set; }

                                                    /// <summary>
                                                    /// Reached only when every outer flag, from the root
                                                    /// down to va80, was enabled.
                                                    /// </summary>
                                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                    {
                                                        IeAsn1OptionalBitmap bitmapOfOptionalFlagsvb50NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                                        bitmapOfOptionalFlagsvb50NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                                        BitmapOfOptionalFlagsvb50NonCriticalExtensions = bitmapOfOptionalFlagsvb50NonCriticalExtensions;

                                                        IeInterRATHandoverInfo_vb50ext_IEs interratHandoverInfoVB50EXT = new IeInterRATHandoverInfo_vb50ext_IEs();
                                                        interratHandoverInfoVB50EXT.Decode(frame, cursor, context);
                                                        interRATHandoverInfo_vb50ext = interratHandoverInfoVB50EXT;

                                                        // Gates the vb70 level, which is the last level that
                                                        // reads a body.
                                                        if (BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                        {
                                                            Tagvb70NonCriticalExtensions optionalvb70NonCriticalExtensions = new Tagvb70NonCriticalExtensions();
                                                            optionalvb70NonCriticalExtensions.Decode(frame, cursor, context);
                                                            Optionalvb70NonCriticalExtensions = optionalvb70NonCriticalExtensions;
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Last level that decodes an extension body. Its
                                                    /// optional child is the empty terminal type declared
                                                    /// below it.
                                                    /// </summary>
                                                    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                    public class Tagvb70NonCriticalExtensions
                                                    {
                                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb70NonCriticalExtensions { get; internal set; }
                                                        public IeInterRATHandoverInfo_vb70ext_IEs interRATHandoverInfo_vb70ext { get; internal set; }
                                                        /// <summary>
                                                        /// Set only when this level's bit 0 is enabled. The
                                                        /// object it then holds has no data properties, so
                                                        /// its non-null value is the only information it
                                                        /// carries.
                                                        /// </summary>
                                                        public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

                                                        /// <summary>
                                                        /// Reads the bitmap and body as the other levels do,
                                                        /// then at most creates the terminal object. No
                                                        /// further data is read below this point.
                                                        /// </summary>
                                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                        {
                                                            IeAsn1OptionalBitmap bitmapOfOptionalFlagsvb70NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                                            bitmapOfOptionalFlagsvb70NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                                            BitmapOfOptionalFlagsvb70NonCriticalExtensions = bitmapOfOptionalFlagsvb70NonCriticalExtensions;

                                                            IeInterRATHandoverInfo_vb70ext_IEs interratHandoverInfoVB70EXT = new IeInterRATHandoverInfo_vb70ext_IEs();
                                                            interratHandoverInfoVB70EXT.Decode(frame, cursor, context);
                                                            interRATHandoverInfo_vb70ext = interratHandoverInfoVB70EXT;

                                                            // When enabled, this creates and assigns a terminal
                                                            // object whose Decode reads nothing, so the flag is
                                                            // recorded only by OptionalnonCriticalExtensions
                                                            // becoming non-null.
                                                            if (BitmapOfOptionalFlagsvb70NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                            {
                                                                TagnonCriticalExtensions optionalnonCriticalExtensions = new TagnonCriticalExtensions();
                                                                optionalnonCriticalExtensions.Decode(frame, cursor, context);
                                                                OptionalnonCriticalExtensions = optionalnonCriticalExtensions;
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Terminal type of the chain. It declares no
                                                        /// properties and no nested type, so nothing is
                                                        /// reachable below it.
                                                        /// </summary>
                                                        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                        public class TagnonCriticalExtensions
                                                        {
                                                            /// <summary>
                                                            /// Has an empty body, so it leaves frame, cursor and
                                                            /// context exactly as it received them and has no way
                                                            /// to fail.
                                                            /// </summary>
                                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                            {
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
