using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// This IE represents a SRB_ToAddMod from the Eps RrcConnectionReconfiguration Message (CCM).
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSRB_ToAddMod
    {
        // Properties of SRB-ToAddMod element of the message.
        private Byte ellipsisValue;
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        private Byte srbIdentity;
        private Tagrlc_Config rlcConfig;
        private TaglogicalChannelConfig logicalChannelConfig;
        private TagExtension extension;
        /// <summary>
        /// Indicates the number of Extension elements in the SRB_ToAddMod sequence. 0 = no extensions.
        /// </summary>
        public byte ellipsis
        {
            get
            {
                return ellipsisValue;
            }
            internal set
            {
                ellipsisValue = value;
            }
        }
        /// <summary>
        /// [BITMAP] Represents the optional flags that represent the optional IEs in this IE.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return bitmapOfOptionalFlags;
            }
            internal set
            {
                bitmapOfOptionalFlags = value;
            }
        }
        /// <summary>
        /// Identity of the signalling radio bearer. 1 = SRB1, 2 = SRB2.
        /// </summary>
        public byte srb_Identity
        {
            get
            {
                return srbIdentity;
            }
            internal set
            {
                srbIdentity = value;
            }
        }
        /// <summary>
        /// Optional. RLC config of the Signalling RB.
        /// </summary>
        public Tagrlc_Config Optionalrlc_Config
        {
            get
            {
                return rlcConfig;
            }
            internal set
            {
                rlcConfig = value;
            }
        }
        /// <summary>
        /// Optional. Mapping of a logical channel to this RB.
        /// Gaps in assignment of logicalChannelIdentity in the logicalChannelConfig for a PDN connection is permissible.
        /// </summary>
        public TaglogicalChannelConfig OptionallogicalChannelConfig
        {
            get
            {
                return logicalChannelConfig;
            }
            internal set
            {
                logicalChannelConfig = value;
            }
        }
        /// <summary>
        /// Optional. Extensions of the IE.
        /// </summary>
        public TagExtension OptionalExtension
        {
            get
            {
                return extension;
            }
            internal set
            {
                extension = value;
            }
        }
        /// <summary>
        /// Decodes the specified data frame.
        /// </summary>
        /// <param name="frame"> The data frame. </param>
        /// <param name="cursor"> Cursor to the position of this data element in the message. </param>
        /// <param name="context"> The decoder context. </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmap;
            srb_Identity = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 1);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Tagrlc_Config optionalrlc_Config = new Tagrlc_Config();
                optionalrlc_Config.Decode(frame, cursor, context);
                this.Optionalrlc_Config = optionalrlc_Config;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                TaglogicalChannelConfig optionallogicalChannelConfig = new TaglogicalChannelConfig();
                optionallogicalChannelConfig.Decode(frame, cursor, context);
                this.OptionallogicalChannelConfig = optionallogicalChannelConfig;
            }
            if (ellipsis == 1)
            {
                TagExtension optionalExtension = new TagExtension();
                optionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = optionalExtension;
            }
        }
        #region Members corresponding to CHOICE list
        /// <summary>
        /// Members corresponding to CHOICE list.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagrlc_Config
        {
            // Choice element corresponding to choice list.
            private Byte choice;
            // Properties of all members of the CHOICE list.
            private IeRLC_Config explicitValue;
            private TagdefaultValue defaultValue;
            /// <summary>
            /// Required. Choice.
            /// </summary>
            public byte _choice_2
            {
                get
                {
                    return choice;
                }
                internal set
                {
                    choice = value;
                }
            }
            /// <summary>
            /// Optional. The explicit value signalled.
            /// </summary>
            public IeRLC_Config OptionalexplicitValue
            {
                get
                {
                    return explicitValue;
                }
                internal set
                {
                    explicitValue = value;
                }
            }
            /// <summary>
            /// Optional. The explicit value signalled.
            /// </summary>
            public TagdefaultValue OptionaldefaultValue
            {
                get
                {
                    return defaultValue;
                }
                internal set
                {
                    defaultValue = value;
                }
            }
            /// <summary>
            /// Decodes the specified data frame.
            /// </summary>
            /// <param name="frame"> The data frame. </param>
            /// <param name="cursor"> Cursor to the position of this data element in the message. </param>
            /// <param name="context"> The decoder context. </param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                switch (_choice_2)
                {
                    case 0:
                        {
                            IeRLC_Config rlcConfigValue = new IeRLC_Config();
                            rlcConfigValue.Decode(frame, cursor, context);
                            this.OptionalexplicitValue = rlcConfigValue;
                            break;
                        }
                    case 1:
                        {
                            TagdefaultValue defaultConfig = new TagdefaultValue();
                            defaultConfig.Decode(frame, cursor, context);
                            this.OptionaldefaultValue = defaultConfig;
                            break;
                        }
                }
            }
            /// <summary>
            /// Init.
            /// </summary>
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagdefaultValue
            {
                /// <summary>
                /// Decodes the specified data frame.
                /// </summary>
                /// <param name="frame"> The data frame. </param>
                /// <param name="cursor"> Cursor to the position of this data element in the message. </param>
                /// <param name="context"> The decoder context. </param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
        }
        /// <summary>
        /// Members corresponding to CHOICE list.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaglogicalChannelConfig
        {
            // Choice element corresponding to choice list.
            private Byte choice;
            // Properties of all members of the CHOICE list.
            private IeLogicalChannelConfig explicitValue;
            private TagdefaultValue_1 defaultValue;
            /// <summary>
            /// Required. Choice.
            /// </summary>
            public byte _choice_4
            {
                get
                {
                    return choice;
                }
                internal set
                {
                    choice = value;
                }
            }
            /// <summary>
            /// Optional. The explicit value signalled.
            /// </summary>
            public IeLogicalChannelConfig OptionalexplicitValue_1explicitValue
            {
                get
                {
                    return explicitValue;
                }
                internal set
                {
                    explicitValue = value;
                }
            }
            /// <summary>
            /// Optional. The explicit value signalled.
            /// </summary>
            public TagdefaultValue_1 OptionaldefaultValue_1
            {
                get
                {
                    return defaultValue;
                }
                internal set
                {
                    defaultValue = value;
                }
            }
            /// <summary>
            /// Decodes the specified data frame.
            /// </summary>
            /// <param name="frame"> The data frame. </param>
            /// <param name="cursor"> Cursor to the position of this data element in the message. </param>
            /// <param name="context"> The decoder context. </param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_4 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                switch (_choice_4)
                {
                    case 0:
                        {
                            IeLogicalChannelConfig channelConfig = new IeLogicalChannelConfig();
                            channelConfig.Decode(frame, cursor, context);
                            this.OptionalexplicitValue_1explicitValue = channelConfig;
                            break;
                        }
                    case 1:
                        {
                            TagdefaultValue_1 defaultConfig = new TagdefaultValue_1();
                            defaultConfig.Decode(frame, cursor, context);
                            this.OptionaldefaultValue_1 = defaultConfig;
                            break;
                        }
                }
            }
            /// <summary>
            /// Init.
            /// </summary>
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagdefaultValue_1
            {
                /// <summary>
                /// Decodes the specified data frame.
                /// </summary>
                /// <param name="frame"> The data frame. </param>
                /// <param name="cursor"> Cursor to the position of this data element in the message. </param>
                /// <param name="context"> The decoder context. </param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
        }
        /// <summary>
        /// The extension mechanism for compilers to track and generate data decoder classes corresponding to IEs of the generated messages.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            // Properties of Extension element of the message.
            private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
            private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;
            /// <summary>
            /// Required. The length of the Optional bitmap of extension - 1.
            /// </summary>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return bitmapLength;
                }
                internal set
                {
                    bitmapLength = value;
                }
            }
            /// <summary>
            /// Required. Represents the optional group.
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return bitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    bitmapOfOptionalFlagsExtension = value;
                }
            }
            /// <summary>
            /// Required. Unknown Extension addition (present or absent).
            /// </summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return unknownExtensionAddition;
                }
                internal set
                {
                    unknownExtensionAddition = value;
                }
            }
            /// <summary>
            /// Decodes the specified data frame.
            /// </summary>
            /// <param name="frame"> The data frame. </param>
            /// <param name="cursor"> Cursor to the position of this data element in the message. </param>
            /// <param name="context"> The decoder context. </param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                this.BitmapLength = length;
                IeAsn1OptionalBitmap extensionBitmap = new IeAsn1OptionalBitmap();
                extensionBitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = extensionBitmap;
                IeAsn1PerUnknownExtensionAddition unknownAddition = new IeAsn1PerUnknownExtensionAddition();
                unknownAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = unknownAddition;
            }
        }
        #endregion
    }
}
