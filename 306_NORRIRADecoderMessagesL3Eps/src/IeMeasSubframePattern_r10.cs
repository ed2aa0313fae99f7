using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Extends the generated code for L3 Logged message IeMeasSubframePattern_r10
    /// </summary>
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasSubframePattern_r10
    {    

        /// <summary>
        /// Gets the parsed value of the 'choiceEllipsis' attribute.
        /// </summary>
        public byte choiceEllipsis
        {
            get
            {
                return this.m_choiceEllipsis;
            }
            internal set
            {
            	// The setter is internal, so only code in this assembly, in practice Decode, can
            	// change the selector after decoding.
            	this.m_choiceEllipsis = value;
            }
        }
        private byte m_choiceEllipsis;

        /// <summary>
        /// Gets the optional decoded value of the 'normalScope' element.
        /// </summary>
        public IeMeasSubframePattern_r10.TagNormalScope OptionalNormalScope
        {
            get
            {
                return this.m_OptionalNormalScope;
            }
            internal set
            {
            	this.m_OptionalNormalScope = value;
            }
        }
        /// <summary>
        /// A single Decode on a new instance sets exactly one of OptionalNormalScope and
        /// OptionalExtendedScope. Decode only assigns and never clears, so a reused instance can
        /// keep a property from an earlier message.
        /// </summary>
        private IeMeasSubframePattern_r10.TagNormalScope m_OptionalNormalScope;

        /// <summary>
        /// Gets the optional decoded value of the 'extendedScope' element.
        /// </summary>
        public IeMeasSubframePattern_r10.TagExtendedScope OptionalExtendedScope
        {
            get
            {
                return this.m_OptionalExtendedScope;
            }
            internal set
            {
            	this.m_OptionalExtendedScope = value;
            }
        }
        private IeMeasSubframePattern_r10.TagExtendedScope m_OptionalExtendedScope;

        /// <summary>
        /// Decodes a IeMeasSubframePattern_r10 from the given cursor.The decoded result is stored in this instance.
        /// </summary>
        /// <param name="frame">The data frame from which data is being decoded.</param>
        /// <param name="cursor">The cursor into the data frame.  The current (byte, bit) position of this cursor is advanced as data is decoded.</param>
        /// <param name="context">A DecoderContext instance that contains additional information useful in decoding.</param>
        /// <exception cref="T:System.ArgumentNullException">Thrown when frame, cursor or context is null.</exception>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // One bit selects the branch. The two tests below are complementary, so exactly one of
            // normalScope and extendedScope is decoded, and the property of the other stays null.
            this.choiceEllipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            /* Decode optional normalScope*/
            if (0U == this.choiceEllipsis)
            {
                IeMeasSubframePattern_r10.TagNormalScope tagnormalScope = new IeMeasSubframePattern_r10.TagNormalScope();
                /* Decode TagnormalScope*/
                tagnormalScope.Decode(frame, cursor, context);
                // Assigned only after Decode returns, so a decode that throws leaves the property
                // null rather than partly filled.
                this.OptionalNormalScope = tagnormalScope;
            }

            /* Decode optional extendedScope*/
            if (0U != this.choiceEllipsis)
            {
                IeMeasSubframePattern_r10.TagExtendedScope tagextendedScope = new IeMeasSubframePattern_r10.TagExtendedScope();
                /* Decode TagextendedScope*/
                tagextendedScope.Decode(frame, cursor, context);
                // Set after Decode returns, for the same reason as the normal scope: a failed
                // decode leaves the property null.
                this.OptionalExtendedScope = tagextendedScope;
            }
        }

        public IeMeasSubframePattern_r10() { }

        /// <summary>
        /// Wrapper class for handling optional or repeating element - 'normalScope'.
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNormalScope
        {    

            /// <summary>
            /// Gets the parsed value of the '_choice_2' element.
            /// </summary>
            public byte _choice_2
            {
                get
                {
                    return this.m__choice_2;
                }
                internal set
                {
                	this.m__choice_2 = value;
                }
            }
            /// <summary>
            /// The raw one-bit selector is kept even when neither pattern is decoded. This allows
            /// an out-of-range value to be seen after Decode.
            /// </summary>
            private byte m__choice_2;

            /// <summary>
            /// Gets the optional decoded value of the 'subframePatternFDD-r10' element.
            /// </summary>
            public IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternFDD_r10 OptionalsubframePatternFDD_r10
            {
                get
                {
                    return this.m_OptionalsubframePatternFDD_r10;
                }
                internal set
                {
                	this.m_OptionalsubframePatternFDD_r10 = value;
                }
            }
            /// <summary>
            /// One Decode sets at most one of the FDD and TDD properties. Both stay null when the
            /// selector is out of range.
            /// </summary>
            private IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternFDD_r10 m_OptionalsubframePatternFDD_r10;

            /// <summary>
            /// Gets the optional decoded value of the 'subframePatternTDD-r10' element.
            /// </summary>
            public IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10 OptionalsubframePatternTDD_r10
            {
                get
                {
                    return this.m_OptionalsubframePatternTDD_r10;
                }
                internal set
                {
                	this.m_OptionalsubframePatternTDD_r10 = value;
                }
            }
            private IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10 m_OptionalsubframePatternTDD_r10;

            /// <summary>
            /// Decodes a TagnormalScope from the given cursor.The decoded result is stored in this instance.
            /// </summary>
            /// <param name="frame">The data frame from which data is being decoded.</param>
            /// <param name="cursor">The cursor into the data frame.  The current (byte, bit) position of this cursor is advanced as data is decoded.</param>
            /// <param name="context">A DecoderContext instance that contains additional information useful in decoding.</param>
            /// <exception cref="T:System.ArgumentNullException">Thrown when frame, cursor or context is null.</exception>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // One bit selects the pattern: 0 selects FDD and 1 selects TDD. Any other value
                // ends the decode with both properties null and no further bits read.
                this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                byte b = this._choice_2;
                switch (b)
                {
                    case  0:
                        IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternFDD_r10 tagsubframePatternFDD_r10 = new IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternFDD_r10();
                        /* Decode TagsubframePatternFDD_r10*/
                        tagsubframePatternFDD_r10.Decode(frame, cursor, context);
                        this.OptionalsubframePatternFDD_r10 = tagsubframePatternFDD_r10;
                        return;
                    case 1:
                        IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10 tagsubframePatternTDD_r10 = new IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10();
                        /* Decode TagsubframePatternTDD_r10*/
                        tagsubframePatternTDD_r10.Decode(frame, cursor, context);
                        this.OptionalsubframePatternTDD_r10 = tagsubframePatternTDD_r10;
                        return;
                    default:
                        return;
                }
            }

            public TagNormalScope() { }

            /// <summary>
            /// Wrapper class for handling optional or repeating element - 'subframePatternFDD-r10'.
            /// </summary>
            [global::System.Serializable]
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagsubframePatternFDD_r10
            {

                /// <summary>
                /// Gets the parsed value of the 'BitStringArray_subframePatternFDD_r10' element.
                /// </summary>
                public ReadOnlyCollection<byte> _BitStringArray_subframePatternFDD_r10
                {
                    get
                    {
                        // Before Decode, or when this branch is never decoded, the getter returns
                        // an empty collection instead of null and caches it. An empty list alone
                        // does not show the pattern was absent; test the Optional property on the
                        // parent for null.
                        if ((null == this.m__BitStringArray_subframePatternFDD_r10))
                        {
                            this.m__BitStringArray_subframePatternFDD_r10 = new ReadOnlyCollection<byte>(new List<byte>());
                            return this.m__BitStringArray_subframePatternFDD_r10;
                        }
                        else
                        {
                            return this.m__BitStringArray_subframePatternFDD_r10;
                        }
                    }
                    internal set
                    {
                    	this.m__BitStringArray_subframePatternFDD_r10 = value;
                    }
                }
                private ReadOnlyCollection<byte> m__BitStringArray_subframePatternFDD_r10;

                /// <summary>
                /// Decodes a TagsubframePatternFDD_r10 from the given cursor.The decoded result is stored in this instance.
                /// </summary>
                /// <param name="frame">The data frame from which data is being decoded.</param>
                /// <param name="cursor">The cursor into the data frame.  The current (byte, bit) position of this cursor is advanced as data is decoded.</param>
                /// <param name="context">A DecoderContext instance that contains additional information useful in decoding.</param>
                /// <exception cref="T:System.ArgumentNullException">Thrown when frame, cursor or context is null.</exception>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // The FDD pattern is 40 bits. Each bit is read on its own and kept as one byte
                    // per bit, so the list has 40 entries rather than 5 packed bytes, and the
                    // cursor moves exactly 40 bits.
                    List<byte> list = new List<byte>(40);
                    // The counter is a byte. It cannot wrap here because every count used in these
                    // loops is below 255.
                    for (byte i = 0; i < 40; ++i)
                    {
                        list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    // The list is local and wrapped read-only, so callers cannot change the
                    // decoded bits. Only the internal setter can replace the array.
                    this._BitStringArray_subframePatternFDD_r10 = new ReadOnlyCollection<byte>(list);
                }

                public TagsubframePatternFDD_r10() { }
            }

            /// <summary>
            /// Wrapper class for handling optional or repeating element - 'subframePatternTDD-r10'.
            /// </summary>
            [global::System.Serializable]
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagsubframePatternTDD_r10
            {    

                /// <summary>
                /// Gets the parsed value of the 'choiceEllipsis' attribute.
                /// </summary>
                public byte choiceEllipsis
                {
                    get
                    {
                        return this.m_choiceEllipsis;
                    }
                    internal set
                    {
                    	this.m_choiceEllipsis = value;
                    }
                }
                private byte m_choiceEllipsis;

                /// <summary>
                /// Gets the optional decoded value of the 'normalScope' element.
                /// </summary>
                public IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagNormalScope OptionalNormalScope
                {
                    get
                    {
                        return this.m_OptionalNormalScope;
                    }
                    internal set
                    {
                    	this.m_OptionalNormalScope = value;
                    }
                }
                /// <summary>
                /// One Decode sets exactly one of this property and OptionalExtendedScope. Neither
                /// is cleared by a later Decode.
                /// </summary>
                private IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagNormalScope m_OptionalNormalScope;

                /// <summary>
                /// Gets the optional decoded value of the 'extendedScope' element.
                /// </summary>
                public IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagExtendedScope OptionalExtendedScope
                {
                    get
                    {
                        return this.m_OptionalExtendedScope;
                    }
                    internal set
                    {
                    	this.m_OptionalExtendedScope = value;
                    }
                }
                private IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagExtendedScope m_OptionalExtendedScope;

                /// <summary>
                /// Decodes a TagsubframePatternTDD_r10 from the given cursor.The decoded result is stored in this instance.
                /// </summary>
                /// <param name="frame">The data frame from which data is being decoded.</param>
                /// <param name="cursor">The cursor into the data frame.  The current (byte, bit) position of this cursor is advanced as data is decoded.</param>
                /// <param name="context">A DecoderContext instance that contains additional information useful in decoding.</param>
                /// <exception cref="T:System.ArgumentNullException">Thrown when frame, cursor or context is null.</exception>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // One bit chooses between the nested normal and extended scope. The tests
                    // below are complementary, so exactly one of them reads on from the cursor.
                    this.choiceEllipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    /* Decode optional normalScope*/
                    if (0U == this.choiceEllipsis)
                    {
                        // This TagNormalScope is the type nested in TagsubframePatternTDD_r10, not
                        // the outer type with the same simple name. The full path keeps the right
                        // one chosen.
                        IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagNormalScope tagnormalScope = new IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagNormalScope();
                        /* Decode TagnormalScope*/
                        tagnormalScope.Decode(frame, cursor, context);
                        this.OptionalNormalScope = tagnormalScope;
                    }

                    /* Decode optional extendedScope*/
                    if (0U != this.choiceEllipsis)
                    {
                        // This is the TagExtendedScope nested in TagsubframePatternTDD_r10. The
                        // outer type of the same simple name has the same shape, and the full path
                        // keeps them apart.
                        IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagExtendedScope tagextendedScope = new IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagExtendedScope();
                        /* Decode TagextendedScope*/
                        tagextendedScope.Decode(frame, cursor, context);
                        this.OptionalExtendedScope = tagextendedScope;
                    }
                }

                public TagsubframePatternTDD_r10() { }

                /// <summary>
                /// Wrapper class for handling optional or repeating element - 'normalScope'.
                /// </summary>
                [global::System.Serializable]
                [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagNormalScope
                {    

                    /// <summary>
                    /// Gets the parsed value of the '_choice_4' element.
                    /// </summary>
                    public byte _choice_4
                    {
                        get
                        {
                            return this.m__choice_4;
                        }
                        internal set
                        {
                        	this.m__choice_4 = value;
                        }
                    }
                    /// <summary>
                    /// The raw two-bit selector is kept even when it selects no pattern.
                    /// </summary>
                    private byte m__choice_4;

                    /// <summary>
                    /// Gets the optional decoded value of the 'subframeConfig1-5-r10' element.
                    /// </summary>
                    public IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagNormalScope.TagsubframeConfig1_5_r10 OptionalsubframeConfig1_5_r10
                    {
                        get
                        {
                            return this.m_OptionalsubframeConfig1_5_r10;
                        }
                        internal set
                        {
                        	this.m_OptionalsubframeConfig1_5_r10 = value;
                        }
                    }
                    /// <summary>
                    /// One Decode sets at most one of the three config properties. All three stay
                    /// null for selector value 3.
                    /// </summary>
                    private IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagNormalScope.TagsubframeConfig1_5_r10 m_OptionalsubframeConfig1_5_r10;

                    /// <summary>
                    /// Gets the optional decoded value of the 'subframeConfig0-r10' element.
                    /// </summary>
                    public IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagNormalScope.TagsubframeConfig0_r10 OptionalsubframeConfig0_r10
                    {
                        get
                        {
                            return this.m_OptionalsubframeConfig0_r10;
                        }
                        internal set
                        {
                        	this.m_OptionalsubframeConfig0_r10 = value;
                        }
                    }
                    private IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagNormalScope.TagsubframeConfig0_r10 m_OptionalsubframeConfig0_r10;

                    /// <summary>
                    /// Gets the optional decoded value of the 'subframeConfig6-r10' element.
                    /// </summary>
                    public IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagNormalScope.TagsubframeConfig6_r10 OptionalsubframeConfig6_r10
                    {
                        get
                        {
                            return this.m_OptionalsubframeConfig6_r10;
                        }
                        internal set
                        {
                        	this.m_OptionalsubframeConfig6_r10 = value;
                        }
                    }
                    private IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagNormalScope.TagsubframeConfig6_r10 m_OptionalsubframeConfig6_r10;

                    /// <summary>
                    /// Decodes a TagnormalScope from the given cursor.The decoded result is stored in this instance.
                    /// </summary>
                    /// <param name="frame">The data frame from which data is being decoded.</param>
                    /// <param name="cursor">The cursor into the data frame.  The current (byte, bit) position of this cursor is advanced as data is decoded.</param>
                    /// <param name="context">A DecoderContext instance that contains additional information useful in decoding.</param>
                    /// <exception cref="T:System.ArgumentNullException">Thrown when frame, cursor or context is null.</exception>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        // Two bits give values 0 to 3. The cases map 0 to subframeConfig1-5, 1 to
                        // subframeConfig0 and 2 to subframeConfig6, which is not the numeric order
                        // of the names; keep this mapping when editing. Value 3 reads no pattern
                        // bits and leaves all three properties null.
                        this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        byte b = this._choice_4;
                        switch (b)
                        {
                            case  0:
                                IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagNormalScope.TagsubframeConfig1_5_r10 tagsubframeConfig1_5_r10 = new IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagNormalScope.TagsubframeConfig1_5_r10();
                                /* Decode TagsubframeConfig1_5_r10*/
                                tagsubframeConfig1_5_r10.Decode(frame, cursor, context);
                                this.OptionalsubframeConfig1_5_r10 = tagsubframeConfig1_5_r10;
                                return;
                            case 1:
                                IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagNormalScope.TagsubframeConfig0_r10 tagsubframeConfig0_r10 = new IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagNormalScope.TagsubframeConfig0_r10();
                                /* Decode TagsubframeConfig0_r10*/
                                tagsubframeConfig0_r10.Decode(frame, cursor, context);
                                this.OptionalsubframeConfig0_r10 = tagsubframeConfig0_r10;
                                return;
                            case 2:
                                IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagNormalScope.TagsubframeConfig6_r10 tagsubframeConfig6_r10 = new IeMeasSubframePattern_r10.TagNormalScope.TagsubframePatternTDD_r10.TagNormalScope.TagsubframeConfig6_r10();
                                /* Decode TagsubframeConfig6_r10*/
                                tagsubframeConfig6_r10.Decode(frame, cursor, context);
                                this.OptionalsubframeConfig6_r10 = tagsubframeConfig6_r10;
                                return;
                            default:
                                return;
                        }
                    }

                    public TagNormalScope() { }

                    /// <summary>
                    /// Wrapper class for handling optional or repeating element - 'subframeConfig1-5-r10'.
                    /// </summary>
                    [global::System.Serializable]
                    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagsubframeConfig1_5_r10
                    {    

                        /// <summary>
                        /// Gets the parsed value of the 'BitStringArray_subframeConfig1_5_r10' element.
                        /// </summary>
                        public ReadOnlyCollection<byte> _BitStringArray_subframeConfig1_5_r10
                        {
                            get
                            {
                                // Same rule as the FDD array: this returns an empty, cached
                                // collection when nothing has been decoded, never null.
                                if ((null == this.m__BitStringArray_subframeConfig1_5_r10))
                                {
                                    this.m__BitStringArray_subframeConfig1_5_r10 = new ReadOnlyCollection<byte>(new List<byte>());
                                }
                                return this.m__BitStringArray_subframeConfig1_5_r10;
                            }
                            internal set
                            {
                            	this.m__BitStringArray_subframeConfig1_5_r10 = value;
                            }
                        }
                        private ReadOnlyCollection<byte> m__BitStringArray_subframeConfig1_5_r10;

                        /// <summary>
                        /// Decodes a TagsubframeConfig1_5_r10 from the given cursor.The decoded result is stored in this instance.
                        /// </summary>
                        /// <param name="frame">The data frame from which data is being decoded.</param>
                        /// <param name="cursor">The cursor into the data frame.  The current (byte, bit) position of this cursor is advanced as data is decoded.</param>
                        /// <param name="context">A DecoderContext instance that contains additional information useful in decoding.</param>
                        /// <exception cref="T:System.ArgumentNullException">Thrown when frame, cursor or context is null.</exception>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            // subframeConfig1-5 is 20 bits, kept one byte per bit. The list has 20
                            // entries and the cursor moves 20 bits.
                            List<byte> list = new List<byte>(20);
                            for (byte i = 0; i < 20; ++i)
                            {
                                list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            this._BitStringArray_subframeConfig1_5_r10 = new ReadOnlyCollection<byte>(list);
                        }

                        public TagsubframeConfig1_5_r10() { }
                    }

                    /// <summary>
                    /// Wrapper class for handling optional or repeating element - 'subframeConfig0-r10'.
                    /// </summary>
                    [global::System.Serializable]
                    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagsubframeConfig0_r10
                    {    

                        /// <summary>
                        /// Gets the parsed value of the 'BitStringArray_subframeConfig0_r10' element.
                        /// </summary>
                        public ReadOnlyCollection<byte> _BitStringArray_subframeConfig0_r10
                        {
                            get
                            {
                                // Returns an empty cached collection instead of null when the
                                // array has not been set.
                                if ((null == this.m__BitStringArray_subframeConfig0_r10))
                                {
                                    this.m__BitStringArray_subframeConfig0_r10 = new ReadOnlyCollection<byte>(new List<byte>());
                                }
                                return this.m__BitStringArray_subframeConfig0_r10;
                            }
                            internal set
                            {
                            	this.m__BitStringArray_subframeConfig0_r10 = value;
                            }
                        }
                        private ReadOnlyCollection<byte> m__BitStringArray_subframeConfig0_r10;

                        /// <summary>
                        /// Decodes a TagsubframeConfig0_r10 from the given cursor.The decoded result is stored in this instance.
                        /// </summary>
                        /// <param name="frame">The data frame from which data is being decoded.</param>
                        /// <param name="cursor">The cursor into the data frame.  The current (byte, bit) position of this cursor is advanced as data is decoded.</param>
                        /// <param name="context">A DecoderContext instance that contains additional information useful in decoding.</param>
                        /// <exception cref="T:System.ArgumentNullException">Thrown when frame, cursor or context is null.</exception>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            // subframeConfig0 is 70 bits, kept one byte per bit. The list has 70
                            // entries and the cursor moves 70 bits.
                            List<byte> list = new List<byte>(70);
                            for (byte i = 0; i < 70; ++i)
                            {
                                list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            this._BitStringArray_subframeConfig0_r10 = new ReadOnlyCollection<byte>(list);
                        }

                        public TagsubframeConfig0_r10() { }
                    }

                    /// <summary>
                    /// Wrapper class for handling optional or repeating element - 'subframeConfig6-r10'.
                    /// </summary>
                    [global::System.Serializable]
                    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagsubframeConfig6_r10
                    {    

                        /// <summary>
                        /// Gets the parsed value of the 'BitStringArray_subframeConfig6_r10' element.
                        /// </summary>
                        public ReadOnlyCollection<byte> _BitStringArray_subframeConfig6_r10
                        {
                            get
                            {
                                // Returns an empty cached collection instead of null when the
                                // array has not been set.
                                if ((null == this.m__BitStringArray_subframeConfig6_r10))
                                {
                                    this.m__BitStringArray_subframeConfig6_r10 = new ReadOnlyCollection<byte>(new List<byte>());
                                }
                                return this.m__BitStringArray_subframeConfig6_r10;
                            }
                            internal set
                            {
                            	this.m__BitStringArray_subframeConfig6_r10 = value;
                            }
                        }
                        private ReadOnlyCollection<byte> m__BitStringArray_subframeConfig6_r10;

                        /// <summary>
                        /// Decodes a TagsubframeConfig6_r10 from the given cursor.The decoded result is stored in this instance.
                        /// </summary>
                        /// <param name="frame">The data frame from which data is being decoded.</param>
                        /// <param name="cursor">The cursor into the data frame.  The current (byte, bit) position of this cursor is advanced as data is decoded.</param>
                        /// <param name="context">A DecoderContext instance that contains additional information useful in decoding.</param>
                        /// <exception cref="T:System.ArgumentNullException">Thrown when frame, cursor or context is null.</exception>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            // subframeConfig6 is 60 bits, kept one byte per bit. The list has 60
                            // entries and the cursor moves 60 bits.
                            List<byte> list = new List<byte>(60);
                            for (byte i = 0; i < 60; ++i)
                            {
                                list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            this._BitStringArray_subframeConfig6_r10 = new ReadOnlyCollection<byte>(list);
                        }

                        public TagsubframeConfig6_r10() { }
                    }
                }

                /// <summary>
                /// Wrapper class for handling optional or repeating element - 'extendedScope'.
                /// </summary>
                [global::System.Serializable]
                [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagExtendedScope
                {    

                    /// <summary>
                    /// Gets the parsed value of the '_choice_5' element.
                    /// </summary>
                    public byte _choice_5
                    {
                        get
                        {
                            return this.m__choice_5;
                        }
                        internal set
                        {
                        	this.m__choice_5 = value;
                        }
                    }
                    /// <summary>
                    /// Holds the seven bits that come before the extension length.
                    /// </summary>
                    private byte m__choice_5;

                    /// <summary>
                    /// Gets the decoded value of the 'NumberOfExtendedBytes' element.
                    /// </summary>
                    public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
                    {
                        get
                        {
                            return this.m_NumberOfExtendedBytes;
                        }
                        internal set
                        {
                        	this.m_NumberOfExtendedBytes = value;
                        }
                    }
                    /// <summary>
                    /// The length read before the extension. Its value is a count of bytes, and
                    /// Decode turns it into the bit limit.
                    /// </summary>
                    private IeAsn1PerSemiConstrainedWholeNumber m_NumberOfExtendedBytes;

                    /// <summary>
                    /// Decodes a TagextendedScope from the given cursor.The decoded result is stored in this instance.
                    /// </summary>
                    /// <param name="frame">The data frame from which data is being decoded.</param>
                    /// <param name="cursor">The cursor into the data frame.  The current (byte, bit) position of this cursor is advanced as data is decoded.</param>
                    /// <param name="context">A DecoderContext instance that contains additional information useful in decoding.</param>
                    /// <exception cref="T:System.ArgumentNullException">Thrown when frame, cursor or context is null.</exception>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        // Seven bits are read before the length. The largest possible value, 127,
                        // still fits in the byte. The value is only stored; nothing here branches
                        // on it.
                        this._choice_5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                        IeAsn1PerSemiConstrainedWholeNumber ieAsn1PerSemiConstrainedWholeNumber = new IeAsn1PerSemiConstrainedWholeNumber();
                        // The length is a semi-constrained whole number read by its own Decode, so
                        // its width is not fixed. The position of the extension therefore cannot
                        // be found from a constant offset.
                        ieAsn1PerSemiConstrainedWholeNumber.Decode(frame, cursor, context);
                        this.NumberOfExtendedBytes = ieAsn1PerSemiConstrainedWholeNumber;
                        // The limit is counted in bits, so the byte count is multiplied by eight:
                        // a length of 3 gives a limit of 24 bits. The limit is pushed only after
                        // the length field has been read, so the length itself lies outside the
                        // bounded span.
                        cursor.PushBitLimit(8 * this.NumberOfExtendedBytes.value);
                        // The try body is empty, so no field of the extension is decoded here. The
                        // block keeps PushBitLimit and PopBitLimit paired.
                        try
                        {
                        }
                        finally
                        {
                            // Popping in finally removes the limit even if anything inside the
                            // block throws. Without it, the limit would stay in place for the
                            // reads of the enclosing message.
                            cursor.PopBitLimit();
                        }
                    }

                    public TagExtendedScope() { }
                }
            }
        }

        /// <summary>
        /// Wrapper class for handling optional or repeating element - 'extendedScope'.
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtendedScope
        {    

            /// <summary>
            /// Gets the parsed value of the '_choice_6' element.
            /// </summary>
            public byte _choice_6
            {
                get
                {
                    return this.m__choice_6;
                }
                internal set
                {
                	this.m__choice_6 = value;
                }
            }
            /// <summary>
            /// Holds the seven bits that come before the extension length.
            /// </summary>
            private byte m__choice_6;

            /// <summary>
            /// Gets the decoded value of the 'NumberOfExtendedBytes' element.
            /// </summary>
            public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
            {
                get
                {
                    return this.m_NumberOfExtendedBytes;
                }
                internal set
                {
                	this.m_NumberOfExtendedBytes = value;
                }
            }
            /// <summary>
            /// A count of bytes, not bits. Decode multiplies it by eight before pushing the limit.
            /// </summary>
            private IeAsn1PerSemiConstrainedWholeNumber m_NumberOfExtendedBytes;

            /// <summary>
            /// Decodes a TagextendedScope from the given cursor.The decoded result is stored in this instance.
            /// </summary>
            /// <param name="frame">The data frame from which data is being decoded.</param>
            /// <param name="cursor">The cursor into the data frame.  The current (byte, bit) position of this cursor is advanced as data is decoded.</param>
            /// <param name="context">A DecoderContext instance that contains additional information useful in decoding.</param>
            /// <exception cref="T:System.ArgumentNullException">Thrown when frame, cursor or context is null.</exception>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Seven bits are read and stored, and nothing branches on them. The largest value,
                // 127, fits in the byte.
                this._choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                IeAsn1PerSemiConstrainedWholeNumber ieAsn1PerSemiConstrainedWholeNumber = new IeAsn1PerSemiConstrainedWholeNumber();
                // The length's width is set by its own Decode, so the cursor position after this
                // call is not a fixed offset.
                ieAsn1PerSemiConstrainedWholeNumber.Decode(frame, cursor, context);
                this.NumberOfExtendedBytes = ieAsn1PerSemiConstrainedWholeNumber;
                // Same rule as the nested extended scope: the byte count times eight gives the bit
                // limit, so a length of 5 gives 40 bits. The push comes only after the length has
                // been read.
                cursor.PushBitLimit(8 * this.NumberOfExtendedBytes.value);
                try
                {
                }
                finally
                {
                    // Kept in finally so every push is matched by a pop, even when an exception
                    // leaves the block.
                    cursor.PopBitLimit();
                }
            }

            public TagExtendedScope() { }
        }
    }
}
