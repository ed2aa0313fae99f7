namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHandoverToUTRANCommand
    {
        /* Element Declarations */
        /// <summary>
        /// _choice_2 of type byte [inlined]
        /// Choice names for IeHandoverToUTRANCommand: HandoverToUTRANCommand-r3, criticalExtensions
        /// </summary>
        public byte _choice_2 { get; internal set; }

        /// <summary>
        /// Optional(r3) of type IeHandoverToUTRANCommand.Tagr3
        /// </summary>
        public IeHandoverToUTRANCommand.Tagr3 Optionalr3 { get; internal set; }

        /// <summary>
        /// Optional(criticalExtensions) of type IeHandoverToUTRANCommand.TagcriticalExtensions
        /// </summary>
        public IeHandoverToUTRANCommand.TagcriticalExtensions OptionalcriticalExtensions { get; internal set; }

        /* Methods */
        /// <summary>
        /// Decodes message / information element from a data frame.
        /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
        /// 2) It is callee's responsibility to update the cursor to next element in the data.
        /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
        /// </summary>
        /// <param name="frame">Input data frame</param>
        /// <param name="cursor">Current cursor position within the frame data </param>
        /// <param name="context">Context information</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            { // parse based on choice index
                case 0: // r3
                {
                    Tagr3 element = new Tagr3();
                    element.Decode(frame, cursor, context);
                    Optionalr3 = element;
                    break;
                }

                case 1: // criticalExtensions
                {
                    TagcriticalExtensions element = new TagcriticalExtensions();
                    element.Decode(frame, cursor, context);
                    OptionalcriticalExtensions = element;
                    break;
                }
            } /* switch () */
        } /* Decode() */

        /// <summary>
        /// Nested Tag
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagr3
        {
            /* Element Declarations */
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; }

            public IeHandoverToUTRANCommand_r3_IEs handoverToUTRANCommand_r3 { get; internal set; }

            /// <summary>
            /// Optional(nonCriticalExtensions) of type IeHandoverToUTRANCommand.Tagr3.TagnonCriticalExtensions
            /// </summary>
            public IeHandoverToUTRANCommand.Tagr3.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

            /* Methods */
            /// <summary>
            /// Decodes message / information element from a data frame.
            /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
            /// 2) It is callee's responsibility to update the cursor to next element in the data.
            /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
            /// </summary>
            /// <param name="frame">Input data frame</param>
            /// <param name="cursor">Current cursor position within the frame data </param>
            /// <param name="context">Context information</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3ElementBitmap = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsr3ElementBitmap.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsr3 = BitmapOfOptionalFlagsr3ElementBitmap;
                IeHandoverToUTRANCommand_r3_IEs handoverToUTRANCommand_r3ElementInline = new IeHandoverToUTRANCommand_r3_IEs();
                handoverToUTRANCommand_r3ElementInline.Decode(frame, cursor, context);
                handoverToUTRANCommand_r3 = handoverToUTRANCommand_r3ElementInline;

                // OPTIONAL FIELD
                if (BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
                {
                    // inline nonCriticalExtensions of type: IeHandoverToUTRANCommand.Tagr3.TagnonCriticalExtensions
                    TagnonCriticalExtensions tagnonCriticalExtensionsElement = new TagnonCriticalExtensions();
                    tagnonCriticalExtensionsElement.Decode(frame, cursor, context);
                    OptionalnonCriticalExtensions = tagnonCriticalExtensionsElement;
                    // OPTIONAL FIELD (END)
                } /* if */
            } /* Decode() */

            /// <summary>
            /// Nested Tag
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagnonCriticalExtensions
            {
                /* Methods */
                /// <summary>
                /// Decodes message / information element from a data frame.
                /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                /// 2) It is callee's responsibility to update the cursor to next element in the data.
                /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                /// </summary>
                /// <param name="frame">Input data frame</param>
                /// <param name="cursor">Current cursor position within the frame data </param>
                /// <param name="context">Context information</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
        } // tagr3

        /// <summary>
        /// Nested Tag
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagcriticalExtensions
        {
            /* Element Declarations */
            /// <summary>
            /// _choice_4 of type byte [inlined]
            /// Choice names for TagcriticalExtensions: HandoverToUTRANCommand-r4, criticalExtensions-5
            /// </summary>
            public byte _choice_4 { get; internal set; }

            /// <summary>
            /// Optional(HandoverToUTRANCommand_r4) of type IeHandoverToUTRANCommand.TagcriticalExtensions.Tagr4
            /// </summary>
            public IeHandoverToUTRANCommand.TagcriticalExtensions.Tagr4 Optionalr4 { get; internal set; }

            /// <summary>
            /// Optional(criticalExtensions_5) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1
            /// </summary>
            public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1 OptionalcriticalExtensions_1 { get; internal set; }

            /* Methods */
            /// <summary>
            /// Decodes message / information element from a data frame.
            /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
            /// 2) It is callee's responsibility to update the cursor to next element in the data.
            /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
            /// </summary>
            /// <param name="frame">Input data frame</param>
            /// <param name="cursor">Current cursor position within the frame data </param>
            /// <param name="context">Context information</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4)
                { // parse based on choice index
                    case 0: // r4
                    {
                        Tagr4 element = new Tagr4();
                        element.Decode(frame, cursor, context);
                        Optionalr4 = element;
                        break;
                    }

                    case 1: // criticalExtensions-5
                    {
                        TagcriticalExtensions_1 element = new TagcriticalExtensions_1();
                        element.Decode(frame, cursor, context);
                        OptionalcriticalExtensions_1 = element;
                        break;
                    }
                } /* switch () */
            } /* Decode() */

            /// <summary>
            /// Nested Tag
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagr4
            {
                /* Element Declarations */
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr4 { get; internal set; }

                public IeHandoverToUTRANCommand_r4_IEs handoverToUTRANCommand_r4 { get; internal set; }

                /// <summary>
                /// Optional(nonCriticalExtensions) of type IeHandoverToUTRANCommand.TagcriticalExtensions.Tagr4.TagnonCriticalExtensions_1
                /// </summary>
                public IeHandoverToUTRANCommand.TagcriticalExtensions.Tagr4.TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1 { get; internal set; }

                /* Methods */
                /// <summary>
                /// Decodes message / information element from a data frame.
                /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                /// 2) It is callee's responsibility to update the cursor to next element in the data.
                /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                /// </summary>
                /// <param name="frame">Input data frame</param>
                /// <param name="cursor">Current cursor position within the frame data </param>
                /// <param name="context">Context information</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap BitmapOfOptionalFlagsr4ElementBitmap = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagsr4ElementBitmap.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsr4 = BitmapOfOptionalFlagsr4ElementBitmap;
                    IeHandoverToUTRANCommand_r4_IEs handoverToUTRANCommand_r4ElementInline = new IeHandoverToUTRANCommand_r4_IEs();
                    handoverToUTRANCommand_r4ElementInline.Decode(frame, cursor, context);
                    handoverToUTRANCommand_r4 = handoverToUTRANCommand_r4ElementInline;

                    // OPTIONAL FIELD
                    if (BitmapOfOptionalFlagsr4.BitFlagIsValidAndEnabled(0))
                    {
                        // inline nonCriticalExtensions of type: IeHandoverToUTRANCommand.TagcriticalExtensions.Tagr4.TagnonCriticalExtensions_1
                        TagnonCriticalExtensions_1 tagnonCriticalExtensions_1Element = new TagnonCriticalExtensions_1();
                        tagnonCriticalExtensions_1Element.Decode(frame, cursor, context);
                        OptionalnonCriticalExtensions_1 = tagnonCriticalExtensions_1Element;
                        // OPTIONAL FIELD (END)
                    } /* if */
                } /* Decode() */

                /// <summary>
                /// Nested Tag
                /// </summary>
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagnonCriticalExtensions_1
                {
                    /* Methods */
                    /// <summary>
                    /// Decodes message / information element from a data frame.
                    /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                    /// 2) It is callee's responsibility to update the cursor to next element in the data.
                    /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                    /// </summary>
                    /// <param name="frame">Input data frame</param>
                    /// <param name="cursor">Current cursor position within the frame data </param>
                    /// <param name="context">Context information</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }
                }
            } // tagr4

            /// <summary>
            /// Nested Tag
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagcriticalExtensions_1
            {
                /* Element Declarations */
                /// <summary>
                /// _choice_6 of type byte [inlined]
                /// Choice names for TagcriticalExtensions_1: HandoverToUTRANCommand-r5, criticalExtensions_5-2
                /// </summary>
                public byte _choice_6 { get; internal set; }

                /// <summary>
                /// Optional(HandoverToUTRANCommand_r5) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.Tagr5
                /// </summary>
                public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.Tagr5 Optionalr5 { get; internal set; }

                /// <summary>
                /// Optional(criticalExtensions_5-2) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2
                /// </summary>
                public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2 OptionalcriticalExtensions_2 { get; internal set; }

                /* Methods */
                /// <summary>
                /// Decodes message / information element from a data frame.
                /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                /// 2) It is callee's responsibility to update the cursor to next element in the data.
                /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                /// </summary>
                /// <param name="frame">Input data frame</param>
                /// <param name="cursor">Current cursor position within the frame data </param>
                /// <param name="context">Context information</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    switch (_choice_6)
                    { // parse based on choice index
                        case 0: // HandoverToUTRANCommand-r5
                        {
                            Tagr5 element = new Tagr5();
                            element.Decode(frame, cursor, context);
                            Optionalr5 = element;
                            break;
                        }

                        case 1: // criticalExtensions-5-2
                        {
                            TagcriticalExtensions_2 element = new TagcriticalExtensions_2();
                            element.Decode(frame, cursor, context);
                            OptionalcriticalExtensions_2 = element;
                            break;
                        }
                    } /* switch () */
                } /* Decode() */

                /// <summary>
                /// Nested Tag
                /// </summary>
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagr5
                {
                    /* Element Declarations */
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr5 { get; internal set; }

                    public IeHandoverToUTRANCommand_r5_IEs handoverToUTRANCommand_r5 { get; internal set; }

                    /// <summary>
                    /// Optional(nonCriticalExtensions) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.Tagr5.TagnonCriticalExtensions_2
                    /// </summary>
                    public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.Tagr5.TagnonCriticalExtensions_2 OptionalnonCriticalExtensions_2 { get; internal set; }

                    /* Methods */
                    /// <summary>
                    /// Decodes message / information element from a data frame.
                    /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                    /// 2) It is callee's responsibility to update the cursor to next element in the data.
                    /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                    /// </summary>
                    /// <param name="frame">Input data frame</param>
                    /// <param name="cursor">Current cursor position within the frame data </param>
                    /// <param name="context">Context information</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1OptionalBitmap BitmapOfOptionalFlagsr5ElementBitmap = new IeAsn1OptionalBitmap();
                        BitmapOfOptionalFlagsr5ElementBitmap.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsr5 = BitmapOfOptionalFlagsr5ElementBitmap;
                        IeHandoverToUTRANCommand_r5_IEs handoverToUTRANCommand_r5ElementInline = new IeHandoverToUTRANCommand_r5_IEs();
                        handoverToUTRANCommand_r5ElementInline.Decode(frame, cursor, context);
                        handoverToUTRANCommand_r5 = handoverToUTRANCommand_r5ElementInline;

                        // OPTIONAL FIELD
                        if (BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(0))
                        {
                            // inline nonCriticalExtensions of type: IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.Tagr5.TagnonCriticalExtensions_2
                            TagnonCriticalExtensions_2 tagnonCriticalExtensions_2Element = new TagnonCriticalExtensions_2();
                            tagnonCriticalExtensions_2Element.Decode(frame, cursor, context);
                            OptionalnonCriticalExtensions_2 = tagnonCriticalExtensions_2Element;
                            // OPTIONAL FIELD (END)
                        } /* if */
                    } /* Decode() */

                    /// <summary>
                    /// Nested Tag
                    /// </summary>
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagnonCriticalExtensions_2
                    {
                        /* Methods */
                        /// <summary>
                        /// Decodes message / information element from a data frame.
                        /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                        /// 2) It is callee's responsibility to update the cursor to next element in the data.
                        /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                        /// </summary>
                        /// <param name="frame">Input data frame</param>
                        /// <param name="cursor">Current cursor position within the frame data </param>
                        /// <param name="context">Context information</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                        }
                    }
                } // tagr5

                /// <summary>
                /// Nested Tag
                /// </summary>
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagcriticalExtensions_2
                {
                    /* Element Declarations */
                    /// <summary>
                    /// _choice_8 of type byte [inlined]
                    /// Choice names for TagcriticalExtensions_2: HandoverToUTRANCommand-r6, criticalExtensions_5-3
                    /// </summary>
                    public byte _choice_8 { get; internal set; }

                    /// <summary>
                    /// Optional(HandoverToUTRANCommand_r6) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr6
                    /// </summary>
                    public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr6 Optionalr6 { get; internal set; }

                    /// <summary>
                    /// Optional(criticalExtensions_5-3) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3
                    /// </summary>
                    public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3 OptionalcriticalExtensions_3 { get; internal set; }

                    /* Methods */
                    /// <summary>
                    /// Decodes message / information element from a data frame.
                    /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                    /// 2) It is callee's responsibility to update the cursor to next element in the data.
                    /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                    /// </summary>
                    /// <param name="frame">Input data frame</param>
                    /// <param name="cursor">Current cursor position within the frame data </param>
                    /// <param name="context">Context information</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        _choice_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        switch (_choice_8)
                        { // parse based on choice index
                            case 0: // HandoverToUTRANCommand-r6
                            {
                                Tagr6 element = new Tagr6();
                                element.Decode(frame, cursor, context);
                                Optionalr6 = element;
                                break;
                            }

                            case 1: // criticalExtensions-5-3
                            {
                                TagcriticalExtensions_3 element = new TagcriticalExtensions_3();
                                element.Decode(frame, cursor, context);
                                OptionalcriticalExtensions_3 = element;
                                break;
                            }
                        } /* switch () */
                    } /* Decode() */

                    /// <summary>
                    /// Nested Tag
                    /// </summary>
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagr6
                    {
                        /* Element Declarations */
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr6 { get; internal set; }

                        public IeHandoverToUTRANCommand_r6_IEs handoverToUTRANCommand_r6 { get; internal set; }

                        /// <summary>
                        /// Optional(nonCriticalExtensions) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr6.Tagv6b0NonCriticalExtensions
                        /// </summary>
                        public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr6.Tagv6b0NonCriticalExtensions Optionalv6b0NonCriticalExtensions { get; internal set; }

                        /* Methods */
                        /// <summary>
                        /// Decodes message / information element from a data frame.
                        /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                        /// 2) It is callee's responsibility to update the cursor to next element in the data.
                        /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                        /// </summary>
                        /// <param name="frame">Input data frame</param>
                        /// <param name="cursor">Current cursor position within the frame data </param>
                        /// <param name="context">Context information</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            IeAsn1OptionalBitmap BitmapOfOptionalFlagsr6ElementBitmap = new IeAsn1OptionalBitmap();
                            BitmapOfOptionalFlagsr6ElementBitmap.Decode(frame, cursor, context, 1);
                            BitmapOfOptionalFlagsr6 = BitmapOfOptionalFlagsr6ElementBitmap;
                            IeHandoverToUTRANCommand_r6_IEs handoverToUTRANCommand_r6ElementInline = new IeHandoverToUTRANCommand_r6_IEs();
                            handoverToUTRANCommand_r6ElementInline.Decode(frame, cursor, context);
                            handoverToUTRANCommand_r6 = handoverToUTRANCommand_r6ElementInline;

                            // OPTIONAL FIELD
                            if (BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(0))
                            {
                                // inline nonCriticalExtensions of type: IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr6.Tagv6b0NonCriticalExtensions
                                Tagv6b0NonCriticalExtensions tagv6b0NonCriticalExtensionsElement = new Tagv6b0NonCriticalExtensions();
                                tagv6b0NonCriticalExtensionsElement.Decode(frame, cursor, context);
                                Optionalv6b0NonCriticalExtensions = tagv6b0NonCriticalExtensionsElement;
                                // OPTIONAL FIELD (END)
                            } /* if */
                        } /* Decode() */

                        /// <summary>
                        /// Nested Tag
                        /// </summary>
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv6b0NonCriticalExtensions
                        {
                            /* Element Declarations */
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions { get; internal set; }

                            public IeHandoverToUTRANCommand_v6b0ext_IEs handoverToUTRANCommand_v6b0ext { get; internal set; }

                            /// <summary>
                            /// Optional(nonCriticalExtensions) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr6.Tagv6b0NonCriticalExtensions.TagnonCriticalExtensions_3
                            /// </summary>
                            public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr6.Tagv6b0NonCriticalExtensions.TagnonCriticalExtensions_3 OptionalnonCriticalExtensions_3 { get; internal set; }

                            /* Methods */
                            /// <summary>
                            /// Decodes message / information element from a data frame.
                            /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                            /// 2) It is callee's responsibility to update the cursor to next element in the data.
                            /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                            /// </summary>
                            /// <param name="frame">Input data frame</param>
                            /// <param name="cursor">Current cursor position within the frame data </param>
                            /// <param name="context">Context information</param>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensionsElementBitmap = new IeAsn1OptionalBitmap();
                                BitmapOfOptionalFlagsv6b0NonCriticalExtensionsElementBitmap.Decode(frame, cursor, context, 1);
                                BitmapOfOptionalFlagsv6b0NonCriticalExtensions = BitmapOfOptionalFlagsv6b0NonCriticalExtensionsElementBitmap;
                                IeHandoverToUTRANCommand_v6b0ext_IEs handoverToUTRANCommand_v6b0extElementInline = new IeHandoverToUTRANCommand_v6b0ext_IEs();
                                handoverToUTRANCommand_v6b0extElementInline.Decode(frame, cursor, context);
                                handoverToUTRANCommand_v6b0ext = handoverToUTRANCommand_v6b0extElementInline;

                                // OPTIONAL FIELD
                                if (BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                {
                                    // inline nonCriticalExtensions of type: IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr6.Tagv6b0NonCriticalExtensions.TagnonCriticalExtensions_3
                                    TagnonCriticalExtensions_3 tagnonCriticalExtensions_3Element = new TagnonCriticalExtensions_3();
                                    tagnonCriticalExtensions_3Element.Decode(frame, cursor, context);
                                    OptionalnonCriticalExtensions_3 = tagnonCriticalExtensions_3Element;
                                    // OPTIONAL FIELD (END)
                                } /* if */
                            } /* Decode() */

                            /// <summary>
                            /// Nested Tag
                            /// </summary>
                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagnonCriticalExtensions_3
                            {
                                /* Methods */
                                /// <summary>
                                /// Decodes message / information element from a data frame.
                                /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                                /// 2) It is callee's responsibility to update the cursor to next element in the data.
                                /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                                /// </summary>
                                /// <param name="frame">Input data frame</param>
                                /// <param name="cursor">Current cursor position within the frame data </param>
                                /// <param name="context">Context information</param>
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                }
                            }
                        } /* tagv6b0NonCriticalExtensions */
                    } // tagr6

                    /// <summary>
                    /// Nested Tag
                    /// </summary>
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagcriticalExtensions_3
                    {
                        /* Element Declarations */
                        /// <summary>
                        /// _choice_10 of type byte [inlined]
                        /// Choice names for TagcriticalExtensions_3: HandoverToUTRANCommand-r7, criticalExtensions_5-4
                        /// </summary>
                        public byte _choice_10 { get; internal set; }

                        /// <summary>
                        /// Optional(HandoverToUTRANCommand_r7) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr7
                        /// </summary>
                        public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr7 Optionalr7 { get; internal set; }

                        /// <summary>
                        /// Optional(criticalExtensions_5-4) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4
                        /// </summary>
                        public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4 OptionalcriticalExtensions_4 { get; internal set; }

                        /* Methods */
                        /// <summary>
                        /// Decodes message / information element from a data frame.
                        /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                        /// 2) It is callee's responsibility to update the cursor to next element in the data.
                        /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                        /// </summary>
                        /// <param name="frame">Input data frame</param>
                        /// <param name="cursor">Current cursor position within the frame data </param>
                        /// <param name="context">Context information</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            _choice_10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            switch (_choice_10)
                            { // parse based on choice index
                                case 0: // HandoverToUTRANCommand-r7
                                {
                                    Tagr7 element = new Tagr7();
                                    element.Decode(frame, cursor, context);
                                    Optionalr7 = element;
                                    break;
                                }

                                case 1: // criticalExtensions-5-4
                                {
                                    TagcriticalExtensions_4 element = new TagcriticalExtensions_4();
                                    element.Decode(frame, cursor, context);
                                    OptionalcriticalExtensions_4 = element;
                                    break;
                                }
                            } /* switch () */
                        } /* Decode() */

                        /// <summary>
                        /// Nested Tag
                        /// </summary>
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagr7
                        {
                            /* Element Declarations */
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr7 { get; internal set; }

                            public IeHandoverToUTRANCommand_r7_IEs handoverToUTRANCommand_r7 { get; internal set; }

                            /// <summary>
                            /// Optional(nonCriticalExtensions) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr7.Tagv780NonCriticalExtensions
                            /// </summary>
                            public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr7.Tagv780NonCriticalExtensions Optionalv780NonCriticalExtensions { get; internal set; }

                            /* Methods */
                            /// <summary>
                            /// Decodes message / information element from a data frame.
                            /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                            /// 2) It is callee's responsibility to update the cursor to next element in the data.
                            /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                            /// </summary>
                            /// <param name="frame">Input data frame</param>
                            /// <param name="cursor">Current cursor position within the frame data </param>
                            /// <param name="context">Context information</param>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                IeAsn1OptionalBitmap BitmapOfOptionalFlagsr7ElementBitmap = new IeAsn1OptionalBitmap();
                                BitmapOfOptionalFlagsr7ElementBitmap.Decode(frame, cursor, context, 1);
                                BitmapOfOptionalFlagsr7 = BitmapOfOptionalFlagsr7ElementBitmap;
                                IeHandoverToUTRANCommand_r7_IEs handoverToUTRANCommand_r7ElementInline = new IeHandoverToUTRANCommand_r7_IEs();
                                handoverToUTRANCommand_r7ElementInline.Decode(frame, cursor, context);
                                handoverToUTRANCommand_r7 = handoverToUTRANCommand_r7ElementInline;

                                // OPTIONAL FIELD
                                if (BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(0))
                                {
                                    // inline nonCriticalExtensions of type: IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr7.Tagv780NonCriticalExtensions
                                    Tagv780NonCriticalExtensions tagv780NonCriticalExtensionsElement = new Tagv780NonCriticalExtensions();
                                    tagv780NonCriticalExtensionsElement.Decode(frame, cursor, context);
                                    Optionalv780NonCriticalExtensions = tagv780NonCriticalExtensionsElement;
                                    // OPTIONAL FIELD (END)
                                } /* if */
                            } /* Decode() */

                            /// <summary>
                            /// Nested Tag
                            /// </summary>
                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv780NonCriticalExtensions
                            {
                                /* Element Declarations */
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv780NonCriticalExtensions { get; internal set; }

                                public IeHandoverToUTRANCommand_v780ext_IEs handoverToUTRANCommand_v780ext { get; internal set; }

                                /// <summary>
                                /// Optional(nonCriticalExtensions) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr7.Tagv780NonCriticalExtensions.Tagv820NonCriticalExtensions
                                /// </summary>
                                public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr7.Tagv780NonCriticalExtensions.Tagv820NonCriticalExtensions Optionalv820NonCriticalExtensions { get; internal set; }

                                /* Methods */
                                /// <summary>
                                /// Decodes message / information element from a data frame.
                                /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                                /// 2) It is callee's responsibility to update the cursor to next element in the data.
                                /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                                /// </summary>
                                /// <param name="frame">Input data frame</param>
                                /// <param name="cursor">Current cursor position within the frame data </param>
                                /// <param name="context">Context information</param>
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    IeAsn1OptionalBitmap BitmapOfOptionalFlagsv780NonCriticalExtensionsElementBitmap = new IeAsn1OptionalBitmap();
                                    BitmapOfOptionalFlagsv780NonCriticalExtensionsElementBitmap.Decode(frame, cursor, context, 1);
                                    BitmapOfOptionalFlagsv780NonCriticalExtensions = BitmapOfOptionalFlagsv780NonCriticalExtensionsElementBitmap;
                                    IeHandoverToUTRANCommand_v780ext_IEs handoverToUTRANCommand_v780extElementInline = new IeHandoverToUTRANCommand_v780ext_IEs();
                                    handoverToUTRANCommand_v780extElementInline.Decode(frame, cursor, context);
                                    handoverToUTRANCommand_v780ext = handoverToUTRANCommand_v780extElementInline;

                                    // OPTIONAL FIELD
                                    if (BitmapOfOptionalFlagsv780NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                    {
                                        // inline nonCriticalExtensions of type: IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr7.Tagv780NonCriticalExtensions.Tagv820NonCriticalExtensions
                                        Tagv820NonCriticalExtensions tagv820NonCriticalExtensionsElement = new Tagv820NonCriticalExtensions();
                                        tagv820NonCriticalExtensionsElement.Decode(frame, cursor, context);
                                        Optionalv820NonCriticalExtensions = tagv820NonCriticalExtensionsElement;
                                        // OPTIONAL FIELD (END)
                                    } /* if */
                                } /* Decode() */

                                /// <summary>
                                /// Nested Tag
                                /// </summary>
                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv820NonCriticalExtensions
                                {
                                    /* Element Declarations */
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv820NonCriticalExtensions { get; internal set; }

                                    public IeHandoverToUTRANCommand_v820ext_IEs handoverToUTRANCommand_v820ext { get; internal set; }

                                    /// <summary>
                                    /// Optional(nonCriticalExtensions) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr7.Tagv780NonCriticalExtensions.Tagv820NonCriticalExtensions.Tagv7d0NonCriticalExtensions
                                    /// </summary>
                                    public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr7.Tagv780NonCriticalExtensions.Tagv820NonCriticalExtensions.Tagv7d0NonCriticalExtensions Optionalv7d0NonCriticalExtensions { get; internal set; }

                                    /* Methods */
                                    /// <summary>
                                    /// Decodes message / information element from a data frame.
                                    /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                                    /// 2) It is callee's responsibility to update the cursor to next element in the data.
                                    /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                                    /// </summary>
                                    /// <param name="frame">Input data frame</param>
                                    /// <param name="cursor">Current cursor position within the frame data </param>
                                    /// <param name="context">Context information</param>
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        IeAsn1OptionalBitmap BitmapOfOptionalFlagsv820NonCriticalExtensionsElementBitmap = new IeAsn1OptionalBitmap();
                                        BitmapOfOptionalFlagsv820NonCriticalExtensionsElementBitmap.Decode(frame, cursor, context, 1);
                                        BitmapOfOptionalFlagsv820NonCriticalExtensions = BitmapOfOptionalFlagsv820NonCriticalExtensionsElementBitmap;
                                        IeHandoverToUTRANCommand_v820ext_IEs handoverToUTRANCommand_v820extElementInline = new IeHandoverToUTRANCommand_v820ext_IEs();
                                        handoverToUTRANCommand_v820extElementInline.Decode(frame, cursor, context);
                                        handoverToUTRANCommand_v820ext = handoverToUTRANCommand_v820extElementInline;

                                        // OPTIONAL FIELD
                                        if (BitmapOfOptionalFlagsv820NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                        {
                                            // inline nonCriticalExtensions of type: IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr7.Tagv780NonCriticalExtensions.Tagv820NonCriticalExtensions.Tagv7d0NonCriticalExtensions
                                            Tagv7d0NonCriticalExtensions tagv7d0NonCriticalExtensionsElement = new Tagv7d0NonCriticalExtensions();
                                            tagv7d0NonCriticalExtensionsElement.Decode(frame, cursor, context);
                                            Optionalv7d0NonCriticalExtensions = tagv7d0NonCriticalExtensionsElement;
                                            // OPTIONAL FIELD (END)
                                        } /* if */
                                    } /* Decode() */

                                    /// <summary>
                                    /// Nested Tag
                                    /// </summary>
                                    [Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagv7d0NonCriticalExtensions
                                    {
                                        /* Element Declarations */
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7d0NonCriticalExtensions { get; internal set; }

                                        public IeHandoverToUTRANCommand_v7d0ext_IEs handoverToUTRANCommand_v7d0ext { get; internal set; }

                                        /// <summary>
                                        /// Optional(nonCriticalExtensions) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr7.Tagv780NonCriticalExtensions.Tagv820NonCriticalExtensions.Tagv7d0NonCriticalExtensions.TagnonCriticalExtensions_4
                                        /// </summary>
                                        public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr7.Tagv780NonCriticalExtensions.Tagv820NonCriticalExtensions.Tagv7d0NonCriticalExtensions.TagnonCriticalExtensions_4 OptionalnonCriticalExtensions_4 { get; internal set; }

                                        /* Methods */
                                        /// <summary>
                                        /// Decodes message / information element from a data frame.
                                        /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                                        /// 2) It is callee's responsibility to update the cursor to next element in the data.
                                        /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                                        /// </summary>
                                        /// <param name="frame">Input data frame</param>
                                        /// <param name="cursor">Current cursor position within the frame data </param>
                                        /// <param name="context">Context information</param>
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7d0NonCriticalExtensionsElementBitmap = new IeAsn1OptionalBitmap();
                                            BitmapOfOptionalFlagsv7d0NonCriticalExtensionsElementBitmap.Decode(frame, cursor, context, 1);
                                            BitmapOfOptionalFlagsv7d0NonCriticalExtensions = BitmapOfOptionalFlagsv7d0NonCriticalExtensionsElementBitmap;
                                            IeHandoverToUTRANCommand_v7d0ext_IEs handoverToUTRANCommand_v7d0extElementInline = new IeHandoverToUTRANCommand_v7d0ext_IEs();
                                            handoverToUTRANCommand_v7d0extElementInline.Decode(frame, cursor, context);
                                            handoverToUTRANCommand_v7d0ext = handoverToUTRANCommand_v7d0extElementInline;

                                            // OPTIONAL FIELD
                                            if (BitmapOfOptionalFlagsv7d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                            {
                                                // inline nonCriticalExtensions of type: IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr7.Tagv780NonCriticalExtensions.Tagv820NonCriticalExtensions.Tagv7d0NonCriticalExtensions.TagnonCriticalExtensions_4
                                                TagnonCriticalExtensions_4 tagnonCriticalExtensions_4Element = new TagnonCriticalExtensions_4();
                                                tagnonCriticalExtensions_4Element.Decode(frame, cursor, context);
                                                OptionalnonCriticalExtensions_4 = tagnonCriticalExtensions_4Element;
                                                // OPTIONAL FIELD (END)
                                            } /* if */
                                        } /* Decode() */

                                        /// <summary>
                                        /// Nested Tag
                                        /// </summary>
                                        [Serializable]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class TagnonCriticalExtensions_4
                                        {
                                            /* Methods */
                                            /// <summary>
                                            /// Decodes message / information element from a data frame.
                                            /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                                            /// 2) It is callee's responsibility to update the cursor to next element in the data.
                                            /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                                            /// </summary>
                                            /// <param name="frame">Input data frame</param>
                                            /// <param name="cursor">Current cursor position within the frame data </param>
                                            /// <param name="context">Context information</param>
                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {
                                            }
                                        }
                                    } /* tagv7d0NonCriticalExtensions */
                                } /* tagv820NonCriticalExtensions */
                            } /* tagv780NonCriticalExtensions */
                        } // tagr7

                        /// <summary>
                        /// Nested Tag
                        /// </summary>
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagcriticalExtensions_4
                        {
                            /* Element Declarations */
                            /// <summary>
                            /// _choice_12 of type byte [inlined]
                            /// Choice names for TagcriticalExtensions_4: HandoverToUTRANCommand-r8, criticalExtensions_5-5
                            /// </summary>
                            public byte _choice_12 { get; internal set; }

                            /// <summary>
                            /// Optional(HandoverToUTRANCommand_r8) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr8
                            /// </summary>
                            public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr8 Optionalr8 { get; internal set; }

                            /// <summary>
                            /// Optional(criticalExtensions_5-5) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5
                            /// </summary>
                            public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5 OptionalcriticalExtensions_5 { get; internal set; }

                            /* Methods */
                            /// <summary>
                            /// Decodes message / information element from a data frame.
                            /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                            /// 2) It is callee's responsibility to update the cursor to next element in the data.
                            /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                            /// </summary>
                            /// <param name="frame">Input data frame</param>
                            /// <param name="cursor">Current cursor position within the frame data </param>
                            /// <param name="context">Context information</param>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                _choice_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                                switch (_choice_12)
                                { // parse based on choice index
                                    case 0: // HandoverToUTRANCommand-r8
                                    {
                                        Tagr8 element = new Tagr8();
                                        element.Decode(frame, cursor, context);
                                        Optionalr8 = element;
                                        break;
                                    }

                                    case 1: // criticalExtensions-5-5
                                    {
                                        TagcriticalExtensions_5 element = new TagcriticalExtensions_5();
                                        element.Decode(frame, cursor, context);
                                        OptionalcriticalExtensions_5 = element;
                                        break;
                                    }
                                } /* switch () */
                            } /* Decode() */

                            /// <summary>
                            /// Nested Tag
                            /// </summary>
                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagr8
                            {
                                /* Element Declarations */
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr8 { get; internal set; }

                                public IeHandoverToUTRANCommand_r8_IEs handoverToUTRANCommand_r8 { get; internal set; }

                                /// <summary>
                                /// Optional(nonCriticalExtensions) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr8.Tagv7d0NonCriticalExtensions_1
                                /// </summary>
                                public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr8.Tagv7d0NonCriticalExtensions_1 Optionalv7d0NonCriticalExtensions_1 { get; internal set; }

                                /* Methods */
                                /// <summary>
                                /// Decodes message / information element from a data frame.
                                /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                                /// 2) It is callee's responsibility to update the cursor to next element in the data.
                                /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                                /// </summary>
                                /// <param name="frame">Input data frame</param>
                                /// <param name="cursor">Current cursor position within the frame data </param>
                                /// <param name="context">Context information</param>
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    IeAsn1OptionalBitmap BitmapOfOptionalFlagsr8ElementBitmap = new IeAsn1OptionalBitmap();
                                    BitmapOfOptionalFlagsr8ElementBitmap.Decode(frame, cursor, context, 1);
                                    BitmapOfOptionalFlagsr8 = BitmapOfOptionalFlagsr8ElementBitmap;
                                    IeHandoverToUTRANCommand_r8_IEs handoverToUTRANCommand_r8ElementInline = new IeHandoverToUTRANCommand_r8_IEs();
                                    handoverToUTRANCommand_r8ElementInline.Decode(frame, cursor, context);
                                    handoverToUTRANCommand_r8 = handoverToUTRANCommand_r8ElementInline;

                                    // OPTIONAL FIELD
                                    if (BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(0))
                                    {
                                        // inline nonCriticalExtensions of type: IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr8.Tagv7d0NonCriticalExtensions_1
                                        Tagv7d0NonCriticalExtensions_1 tagv7d0NonCriticalExtensions_1Element = new Tagv7d0NonCriticalExtensions_1();
                                        tagv7d0NonCriticalExtensions_1Element.Decode(frame, cursor, context);
                                        Optionalv7d0NonCriticalExtensions_1 = tagv7d0NonCriticalExtensions_1Element;
                                        // OPTIONAL FIELD (END)
                                    } /* if */
                                } /* Decode() */

                                /// <summary>
                                /// Nested Tag
                                /// </summary>
                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv7d0NonCriticalExtensions_1
                                {
                                    /* Element Declarations */
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7d0NonCriticalExtensions { get; internal set; }

                                    public IeHandoverToUTRANCommand_v7d0ext_IEs handoverToUTRANCommand_v7d0ext { get; internal set; }

                                    /// <summary>
                                    /// Optional(nonCriticalExtensions) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv890NonCriticalExtensions
                                    /// </summary>
                                    public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv890NonCriticalExtensions Optionalv890NonCriticalExtensions { get; internal set; }

                                    /* Methods */
                                    /// <summary>
                                    /// Decodes message / information element from a data frame.
                                    /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                                    /// 2) It is callee's responsibility to update the cursor to next element in the data.
                                    /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                                    /// </summary>
                                    /// <param name="frame">Input data frame</param>
                                    /// <param name="cursor">Current cursor position within the frame data </param>
                                    /// <param name="context">Context information</param>
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7d0NonCriticalExtensionsElementBitmap = new IeAsn1OptionalBitmap();
                                        BitmapOfOptionalFlagsv7d0NonCriticalExtensionsElementBitmap.Decode(frame, cursor, context, 1);
                                        BitmapOfOptionalFlagsv7d0NonCriticalExtensions = BitmapOfOptionalFlagsv7d0NonCriticalExtensionsElementBitmap;
                                        IeHandoverToUTRANCommand_v7d0ext_IEs handoverToUTRANCommand_v7d0extElementInline = new IeHandoverToUTRANCommand_v7d0ext_IEs();
                                        handoverToUTRANCommand_v7d0extElementInline.Decode(frame, cursor, context);
                                        handoverToUTRANCommand_v7d0ext = handoverToUTRANCommand_v7d0extElementInline;

                                        // OPTIONAL FIELD
                                        if (BitmapOfOptionalFlagsv7d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                        {
                                            // inline nonCriticalExtensions of type: IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv890NonCriticalExtensions
                                            Tagv890NonCriticalExtensions tagv890NonCriticalExtensionsElement = new Tagv890NonCriticalExtensions();
                                            tagv890NonCriticalExtensionsElement.Decode(frame, cursor, context);
                                            Optionalv890NonCriticalExtensions = tagv890NonCriticalExtensionsElement;
                                            // OPTIONAL FIELD (END)
                                        } /* if */
                                    } /* Decode() */

                                    /// <summary>
                                    /// Nested Tag
                                    /// </summary>
                                    [Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagv890NonCriticalExtensions
                                    {
                                        /* Element Declarations */
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv890NonCriticalExtensions { get; internal set; }

                                        public IeHandoverToUTRANCommand_v890ext_IEs handoverToUTRANCommand_v890ext { get; internal set; }

                                        /// <summary>
                                        /// Optional(nonCriticalExtensions) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv8a0NonCriticalExtensions
                                        /// </summary>
                                        public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv8a0NonCriticalExtensions Optionalv8a0NonCriticalExtensions { get; internal set; }

                                        /* Methods */
                                        /// <summary>
                                        /// Decodes message / information element from a data frame.
                                        /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                                        /// 2) It is callee's responsibility to update the cursor to next element in the data.
                                        /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                                        /// </summary>
                                        /// <param name="frame">Input data frame</param>
                                        /// <param name="cursor">Current cursor position within the frame data </param>
                                        /// <param name="context">Context information</param>
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            IeAsn1OptionalBitmap BitmapOfOptionalFlagsv890NonCriticalExtensionsElementBitmap = new IeAsn1OptionalBitmap();
                                            BitmapOfOptionalFlagsv890NonCriticalExtensionsElementBitmap.Decode(frame, cursor, context, 1);
                                            BitmapOfOptionalFlagsv890NonCriticalExtensions = BitmapOfOptionalFlagsv890NonCriticalExtensionsElementBitmap;
                                            IeHandoverToUTRANCommand_v890ext_IEs handoverToUTRANCommand_v890extElementInline = new IeHandoverToUTRANCommand_v890ext_IEs();
                                            handoverToUTRANCommand_v890extElementInline.Decode(frame, cursor, context);
                                            handoverToUTRANCommand_v890ext = handoverToUTRANCommand_v890extElementInline;

                                            // OPTIONAL FIELD
                                            if (BitmapOfOptionalFlagsv890NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                            {
                                                // inline nonCriticalExtensions of type: IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv8a0NonCriticalExtensions
                                                Tagv8a0NonCriticalExtensions tagv8a0NonCriticalExtensionsElement = new Tagv8a0NonCriticalExtensions();
                                                tagv8a0NonCriticalExtensionsElement.Decode(frame, cursor, context);
                                                Optionalv8a0NonCriticalExtensions = tagv8a0NonCriticalExtensionsElement;
                                                // OPTIONAL FIELD (END)
                                            } /* if */
                                        } /* Decode() */

                                        /// <summary>
                                        /// Nested Tag
                                        /// </summary>
                                        [Serializable]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class Tagv8a0NonCriticalExtensions
                                        {
                                            /* Element Declarations */
                                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv8a0NonCriticalExtensions { get; internal set; }

                                            public IeHandoverToUTRANCommand_v8a0ext_IEs handoverToUTRANCommand_v8a0ext { get; internal set; }

                                            /// <summary>
                                            /// Optional(nonCriticalExtensions) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv8a0NonCriticalExtensions.TagnonCriticalExtensions_5
                                            /// </summary>
                                            public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv8a0NonCriticalExtensions.TagnonCriticalExtensions_5 OptionalnonCriticalExtensions_5 { get; internal set; }

                                            /* Methods */
                                            /// <summary>
                                            /// Decodes message / information element from a data frame.
                                            /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                                            /// 2) It is callee's responsibility to update the cursor to next element in the data.
                                            /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                                            /// </summary>
                                            /// <param name="frame">Input data frame</param>
                                            /// <param name="cursor">Current cursor position within the frame data </param>
                                            /// <param name="context">Context information</param>
                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {
                                                IeAsn1OptionalBitmap BitmapOfOptionalFlagsv8a0NonCriticalExtensionsElementBitmap = new IeAsn1OptionalBitmap();
                                                BitmapOfOptionalFlagsv8a0NonCriticalExtensionsElementBitmap.Decode(frame, cursor, context, 1);
                                                BitmapOfOptionalFlagsv8a0NonCriticalExtensions = BitmapOfOptionalFlagsv8a0NonCriticalExtensionsElementBitmap;
                                                IeHandoverToUTRANCommand_v8a0ext_IEs handoverToUTRANCommand_v8a0extElementInline = new IeHandoverToUTRANCommand_v8a0ext_IEs();
                                                handoverToUTRANCommand_v8a0extElementInline.Decode(frame, cursor, context);
                                                handoverToUTRANCommand_v8a0ext = handoverToUTRANCommand_v8a0extElementInline;

                                                // OPTIONAL FIELD
                                                if (BitmapOfOptionalFlagsv8a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                {
                                                    // inline nonCriticalExtensions of type: IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv8a0NonCriticalExtensions.TagnonCriticalExtensions_5
                                                    TagnonCriticalExtensions_5 tagnonCriticalExtensions_5Element = new TagnonCriticalExtensions_5();
                                                    tagnonCriticalExtensions_5Element.Decode(frame, cursor, context);
                                                    OptionalnonCriticalExtensions_5 = tagnonCriticalExtensions_5Element;
                                                    // OPTIONAL FIELD (END)
                                                } /* if */
                                            } /* Decode() */

                                            /// <summary>
                                            /// Nested Tag
                                            /// </summary>
                                            [Serializable]
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public class TagnonCriticalExtensions_5
                                            {
                                                /* Methods */
                                                /// <summary>
                                                /// Decodes message / information element from a data frame.
                                                /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                                                /// 2) It is callee's responsibility to update the cursor to next element in the data.
                                                /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                                                /// </summary>
                                                /// <param name="frame">Input data frame</param>
                                                /// <param name="cursor">Current cursor position within the frame data </param>
                                                /// <param name="context">Context information</param>
                                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                {
                                                }
                                            }
                                        } /* tagv8a0NonCriticalExtensions */
                                    } /* tagv890NonCriticalExtensions */
                                } /* tagv7d0NonCriticalExtensions_1 */
                            } // tagr8

                            /// <summary>
                            /// Nested Tag
                            /// </summary>
                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagcriticalExtensions_5
                            {
                                /* Element Declarations */
                                /// <summary>
                                /// _choice_14 of type byte [inlined]
                                /// Choice names for TagcriticalExtensions_5: HandoverToUTRANCommand-r9, criticalExtensions_5-6
                                /// </summary>
                                public byte _choice_14 { get; internal set; }

                                /// <summary>
                                /// Optional(HandoverToUTRANCommand_r9) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr9
                                /// </summary>
                                public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr9 Optionalr9 { get; internal set; }

                                /// <summary>
                                /// Optional(criticalExtensions_5-6) of type IeHandoverToUTRANCommand_LaterCriticalExtensions
                                /// </summary>
                                public IeHandoverToUTRANCommand_LaterCriticalExtensions OptionalcriticalExtensions_6criticalExtensions { get; internal set; }

                                /* Methods */
                                /// <summary>
                                /// Decodes message / information element from a data frame.
                                /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                                /// 2) It is callee's responsibility to update the cursor to next element in the data.
                                /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                                /// </summary>
                                /// <param name="frame">Input data frame</param>
                                /// <param name="cursor">Current cursor position within the frame data </param>
                                /// <param name="context">Context information</param>
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    _choice_14 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                                    switch (_choice_14)
                                    { // parse based on choice index
                                        case 0: // HandoverToUTRANCommand-r9
                                        {
                                            Tagr9 element = new Tagr9();
                                            element.Decode(frame, cursor, context);
                                            Optionalr9 = element;
                                            break;
                                        }

                                        case 1: // criticalExtensions-5-6
                                        {
                                            IeHandoverToUTRANCommand_LaterCriticalExtensions element = new IeHandoverToUTRANCommand_LaterCriticalExtensions();
                                            element.Decode(frame, cursor, context);
                                            OptionalcriticalExtensions_6criticalExtensions = element;
                                            break;
                                        }
                                    } /* switch () */
                                } /* Decode() */

                                /// <summary>
                                /// Nested Tag
                                /// </summary>
                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagr9
                                {
                                    /* Element Declarations */
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr9 { get; internal set; }

                                    public IeHandoverToUTRANCommand_r9_IEs handoverToUTRANCommand_r9 { get; internal set; }

                                    /// <summary>
                                    /// Optional(nonCriticalExtensions) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr9.Tagv9c0NonCriticalExtensions
                                    /// </summary>
                                    public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr9.Tagv9c0NonCriticalExtensions Optionalv9c0NonCriticalExtensions { get; internal set; }

                                    /* Methods */
                                    /// <summary>
                                    /// Decodes message / information element from a data frame.
                                    /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                                    /// 2) It is callee's responsibility to update the cursor to next element in the data.
                                    /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                                    /// </summary>
                                    /// <param name="frame">Input data frame</param>
                                    /// <param name="cursor">Current cursor position within the frame data </param>
                                    /// <param name="context">Context information</param>
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        IeAsn1OptionalBitmap BitmapOfOptionalFlagsr9ElementBitmap = new IeAsn1OptionalBitmap();
                                        BitmapOfOptionalFlagsr9ElementBitmap.Decode(frame, cursor, context, 1);
                                        BitmapOfOptionalFlagsr9 = BitmapOfOptionalFlagsr9ElementBitmap;
                                        IeHandoverToUTRANCommand_r9_IEs handoverToUTRANCommand_r9ElementInline = new IeHandoverToUTRANCommand_r9_IEs();
                                        handoverToUTRANCommand_r9ElementInline.Decode(frame, cursor, context);
                                        handoverToUTRANCommand_r9 = handoverToUTRANCommand_r9ElementInline;

                                        // OPTIONAL FIELD
                                        if (BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(0))
                                        {
                                            // inline nonCriticalExtensions of type: IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr9.Tagv9c0NonCriticalExtensions
                                            Tagv9c0NonCriticalExtensions tagv9c0NonCriticalExtensionsElement = new Tagv9c0NonCriticalExtensions();
                                            tagv9c0NonCriticalExtensionsElement.Decode(frame, cursor, context);
                                            Optionalv9c0NonCriticalExtensions = tagv9c0NonCriticalExtensionsElement;
                                            // OPTIONAL FIELD (END)
                                        } /* if */
                                    } /* Decode() */

                                    /// <summary>
                                    /// Nested Tag
                                    /// </summary>
                                    [Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagv9c0NonCriticalExtensions
                                    {
                                        /* Element Declarations */
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv9c0NonCriticalExtensions { get; internal set; }

                                        public IeHandoverToUTRANCommand_v9c0ext_IEs handoverToUTRANCommand_v9c0ext { get; internal set; }

                                        /// <summary>
                                        /// Optional(nonCriticalExtensions) of type IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr9.Tagv9c0NonCriticalExtensions.TagnonCriticalExtensions_6
                                        /// </summary>
                                        public IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr9.Tagv9c0NonCriticalExtensions.TagnonCriticalExtensions_6 OptionalnonCriticalExtensions_6 { get; internal set; }

                                        /* Methods */
                                        /// <summary>
                                        /// Decodes message / information element from a data frame.
                                        /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                                        /// 2) It is callee's responsibility to update the cursor to next element in the data.
                                        /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                                        /// </summary>
                                        /// <param name="frame">Input data frame</param>
                                        /// <param name="cursor">Current cursor position within the frame data </param>
                                        /// <param name="context">Context information</param>
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            IeAsn1OptionalBitmap BitmapOfOptionalFlagsv9c0NonCriticalExtensionsElementBitmap = new IeAsn1OptionalBitmap();
                                            BitmapOfOptionalFlagsv9c0NonCriticalExtensionsElementBitmap.Decode(frame, cursor, context, 1);
                                            BitmapOfOptionalFlagsv9c0NonCriticalExtensions = BitmapOfOptionalFlagsv9c0NonCriticalExtensionsElementBitmap;
                                            IeHandoverToUTRANCommand_v9c0ext_IEs handoverToUTRANCommand_v9c0extElementInline = new IeHandoverToUTRANCommand_v9c0ext_IEs();
                                            handoverToUTRANCommand_v9c0extElementInline.Decode(frame, cursor, context);
                                            handoverToUTRANCommand_v9c0ext = handoverToUTRANCommand_v9c0extElementInline;

                                            // OPTIONAL FIELD
                                            if (BitmapOfOptionalFlagsv9c0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                            {
                                                // inline nonCriticalExtensions of type: IeHandoverToUTRANCommand.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr9.Tagv9c0NonCriticalExtensions.TagnonCriticalExtensions_6
                                                TagnonCriticalExtensions_6 tagnonCriticalExtensions_6Element = new TagnonCriticalExtensions_6();
                                                tagnonCriticalExtensions_6Element.Decode(frame, cursor, context);
                                                OptionalnonCriticalExtensions_6 = tagnonCriticalExtensions_6Element;
                                                // OPTIONAL FIELD (END)
                                            } /* if */
                                        } /* Decode() */

                                        /// <summary>
                                        /// Nested Tag
                                        /// </summary>
                                        [Serializable]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class TagnonCriticalExtensions_6
                                        {
                                            /* Methods */
                                            /// <summary>
                                            /// Decodes message / information element from a data frame.
                                            /// 1) It is the caller's responsibility to ensure that the cursor is positioned at the start of the message/data block inside the data frame.
                                            /// 2) It is callee's responsibility to update the cursor to next element in the data.
                                            /// 3) In case of failure to parse, the partially populated decoded data block or message object will be returned to the caller. It is the caller's responsibility to discard them as appropriate.
                                            /// </summary>
                                            /// <param name="frame">Input data frame</param>
                                            /// <param name="cursor">Current cursor position within the frame data </param>
                                            /// <param name="context">Context information</param>
                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {
                                            }
                                        }
                                    } /* tagv9c0NonCriticalExtensions */
                                } // tagr9
                            } // tagcriticalExtensions_5
                        } // tagcriticalExtensions_4
                    } // tagcriticalExtensions_3
                } // tagcriticalExtensions_2
            } // tagcriticalExtensions_1
        } // tagcriticalExtensions
    } // IeHandoverToUTRANCommand
} // namespace
