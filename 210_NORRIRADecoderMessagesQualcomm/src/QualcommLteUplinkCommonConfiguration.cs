namespace NORRIRA.Decoder.Messages.Qualcomm;

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3Eps;
using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.ComponentModel;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

/// <summary>
/// Implementation of Qualcomm Message 45410.  Variant 43618.
/// </summary>
[Message((MessageIdentity)43618)]
[DisplayName("ML1 Uplink Common Configuration")]
[ParentMessage(45410, typeof(QualcommLteLogrecordMessage))]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
    public class QualcommLteUplinkCommonConfiguration : QualcommLteLogrecordMessage
    {
        //Attributes
        private byte version;
        private TagVersion2 optionalVersion2;

    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteUplinkCommonConfiguration));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
        return new QualcommLteUplinkCommonConfiguration(identity, data);
    }

    protected QualcommLteUplinkCommonConfiguration(MessageIdentity identity, Frame data)
        : base(identity, data)
    {
    }

    /// <summary>
    /// Version
    /// </summary>
    public byte Version
    {
        get
        {
            return version;
        }
        internal set
        {
            version = value;
        }
    }

    /// <summary>
    /// Optional Element Version 2
    /// </summary>
    public TagVersion2 OptionalVersion2
    {
        get
        {
            return optionalVersion2;
        }
        internal set
        {
            optionalVersion2 = value;
        }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        switch(Version)
        {
            case 2:
            TagVersion2 optionalVersion2 = new TagVersion2();
            optionalVersion2.Decode(frame, cursor, context);
            OptionalVersion2 = optionalVersion2;
            break;
            default:
            context.AddRangeFaultWarning("Version", Version, "should have values:[2]", cursor.BitPosition - 8, cursor.BitPosition-1);
            break;
        }
    }
        //Inner classes

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion2
        {
            //Attributes
            private ConfigurationBit puschCfgPresent;
            private IePuschConfiguration optionalPuschConfiguration;
            private ConfigurationBit pucchCfgPresent;
            private IePucchConfigurationPart1 optionalPucchConfigurationPart1;
            private IePucchConfigurationPart2 optionalPucchConfigurationPart2;
            private ConfigurationBit srsCfgPresent;
            private IeSrsConfiguration optionalSrsConfiguration;

            /// <summary>
            /// PUSCH Cfg Present
            /// </summary>
            public ConfigurationBit PuschCfgPresent
            {
                get
                {
                    return puschCfgPresent;
                }
                internal set
                {
                    puschCfgPresent = value;
                }
            }

            /// <summary>
            /// Optional PUSCH Configuration
            /// </summary>
            public IePuschConfiguration OptionalPuschConfiguration
            {
                get
                {
                    return optionalPuschConfiguration;
                }
                internal set
                {
                    optionalPuschConfiguration = value;
                }
            }

            /// <summary>
            /// PUCCH Cfg Present
            /// </summary>
            public ConfigurationBit PucchCfgPresent
            {
                get
                {
                    return pucchCfgPresent;
                }
                internal set
                {
                    pucchCfgPresent = value;
                }
            }

            /// <summary>
            /// Optional PUCCH Configuration Part 1
            /// </summary>
            public IePucchConfigurationPart1 OptionalPucchConfigurationPart1
            {
                get
                {
                    return optionalPucchConfigurationPart1;
                }
                internal set
                {
                    optionalPucchConfigurationPart1 = value;
                }
            }

            /// <summary>
            /// Optional PUCCH Configuration Part 2
            /// </summary>
            public IePucchConfigurationPart2 OptionalPucchConfigurationPart2
            {
                get
                {
                    return optionalPucchConfigurationPart2;
                }
                internal set
                {
                    optionalPucchConfigurationPart2 = value;
                }
            }

            /// <summary>
            /// SRS Cfg Present
            /// </summary>
            public ConfigurationBit SrsCfgPresent
            {
                get
                {
                    return srsCfgPresent;
                }
                internal set
                {
                    srsCfgPresent = value;
                }
            }

            /// <summary>
            /// Optional SRS Configuration
            /// </summary>
            public IeSrsConfiguration OptionalSrsConfiguration
            {
                get
                {
                    return optionalSrsConfiguration;
                }
                internal set
                {
                    optionalSrsConfiguration = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(24);
                uint puschPucchWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] puschPucchBytes = new byte[4];
                puschPucchBytes[0] = (byte) ((puschPucchWord >> 24) & 0xFF);
                puschPucchBytes[1] = (byte) ((puschPucchWord >> 16) & 0xFF);
                puschPucchBytes[2] = (byte) ((puschPucchWord >> 8) & 0xFF);
                puschPucchBytes[3] = (byte) ((puschPucchWord) & 0xFF);
                Cursor puschPucchCursor = new ReverseCursor(32, true);
                PuschCfgPresent = (ConfigurationBit) DataBitConverter.ToUInt32BigEndian(puschPucchBytes, puschPucchCursor, 1);
                switch(PuschCfgPresent)
                {
                    case ConfigurationBit.ConfigurationPresent:
                    IePuschConfiguration optionalPuschConfiguration = new IePuschConfiguration();
                    optionalPuschConfiguration.Decode(new DataFrame(puschPucchBytes, puschPucchBytes.Length), puschPucchCursor, context);
                    OptionalPuschConfiguration = optionalPuschConfiguration;
                    break;
                    default:
                    puschPucchCursor.Move(21);
                    break;
                }
                PucchCfgPresent = (ConfigurationBit) DataBitConverter.ToUInt32BigEndian(puschPucchBytes, puschPucchCursor, 1);
                switch(PucchCfgPresent)
                {
                    case ConfigurationBit.ConfigurationPresent:
                    IePucchConfigurationPart1 optionalPucchConfigurationPart1 = new IePucchConfigurationPart1();
                    optionalPucchConfigurationPart1.Decode(new DataFrame(puschPucchBytes, puschPucchBytes.Length), puschPucchCursor, context);
                    OptionalPucchConfigurationPart1 = optionalPucchConfigurationPart1;
                    break;
                    default:
                    puschPucchCursor.Move(9);
                    break;
                }
                uint pucchPart2Word = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] pucchPart2Bytes = new byte[2];
                pucchPart2Bytes[0] = (byte) ((pucchPart2Word >> 8) & 0xFF);
                pucchPart2Bytes[1] = (byte) ((pucchPart2Word) & 0xFF);
                Cursor pucchPart2Cursor = new ReverseCursor(16, true);
                if(PucchCfgPresent == ConfigurationBit.ConfigurationPresent)
                {
                    IePucchConfigurationPart2 optionalPucchConfigurationPart2 = new IePucchConfigurationPart2();
                    optionalPucchConfigurationPart2.Decode(new DataFrame(pucchPart2Bytes, pucchPart2Bytes.Length), pucchPart2Cursor, context);
                    OptionalPucchConfigurationPart2 = optionalPucchConfigurationPart2;
                }
                else
                {
                    pucchPart2Cursor.Move(14);
                }
                pucchPart2Cursor.Move(2);
                uint srsWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] srsBytes = new byte[2];
                srsBytes[0] = (byte) ((srsWord >> 8) & 0xFF);
                srsBytes[1] = (byte) ((srsWord) & 0xFF);
                Cursor srsCursor = new ReverseCursor(16, true);
                SrsCfgPresent = (ConfigurationBit) DataBitConverter.ToUInt32BigEndian(srsBytes, srsCursor, 1);
                switch(SrsCfgPresent)
                {
                    case ConfigurationBit.ConfigurationPresent:
                    IeSrsConfiguration optionalSrsConfiguration = new IeSrsConfiguration();
                    optionalSrsConfiguration.Decode(new DataFrame(srsBytes, srsBytes.Length), srsCursor, context);
                    OptionalSrsConfiguration = optionalSrsConfiguration;
                    break;
                    default:
                    srsCursor.Move(10);
                    break;
                }
                srsCursor.Move(5);
            }
        }
    }
