using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// HSDPA Configuration ver 2 - Qualcomm Logrecord message from the message group(s): WCDMA,
    /// with the interface id: 0x4325 (17189).
    /// </summary>
    public partial class QualcommHsdpaConfigurationVersion2
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"),]
        public class TagVersion8 
        {
            /// <summary>
            /// Gets the value of the OptionalhsdpaInfo field ( grp_t) field.
            /// </summary>
            public IeQ_HsdpaConfig_HsdpaInfoV2 OptionalhsdpaInfo
            {
                get { return optionalhsdpaInfo; }
                internal set { optionalhsdpaInfo = value; }
            }

            /// <summary>
            /// Gets the value of the OptionalhsChanConfig field ( grp_t) field.
            /// </summary>
            public IeQ_HsdpaConfig_DownlinkHsChannelConfigV2 OptionalhsChanConfig
            {
                get { return optionalhsChanConfig; }
                internal set { optionalhsChanConfig = value; }
            }

            /// <summary>
            /// Gets the value of the OptionalfingerCfg field ( grp_t) field.
            /// </summary>
            public IeQ_HsdpaConfig_FingerCfgCommand OptionalfingerCfg
            {
                get { return optionalfingerCfg; }
                internal set { optionalfingerCfg = value; }
            }

            /// <summary>
            /// Gets the value of the OptionalhsDpcch field ( grp_t) field.
            /// </summary>
            public IeQ_HsdpaConfig_HsDpcchChannelConfigV2 OptionalhsDpcch
            {
                get { return optionalhsDpcch; }
                internal set { optionalhsDpcch = value; }
            }

            /// <summary>
            /// Gets the value of the OptionalSecondaryCarrier1Info field ( grp_t) field.
            /// </summary>
            public IeQ_HsdpaConfig_HsdpaInfoV2 OptionalSecondaryCarrier1Info
            {
                get { return optionalSecondaryCarrier1Info; }
                internal set { optionalSecondaryCarrier1Info = value; }
            }

            /// <summary>
            /// Gets the value of the OptionalSecondaryCarrier1Params field ( grp_t) field.
            /// </summary>
            public IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters OptionalSecondaryCarrier1Params
            {
                get { return optionalSecondaryCarrier1Params; }
                internal set { optionalSecondaryCarrier1Params = value; }
            }

            /// <summary>
            /// Gets the value of the OptionalSecondaryCarrier2Info field ( grp_t) field.
            /// </summary>
            public IeQ_HsdpaConfig_HsdpaInfoV2 OptionalSecondaryCarrier2Info
            {
                get { return optionalSecondaryCarrier2Info; }
                internal set { optionalSecondaryCarrier2Info = value; }
            }

            /// <summary>
            /// Gets the value of the OptionalSecondaryCarrier2Params field ( grp_t) field.
            /// </summary>
            public IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters OptionalSecondaryCarrier2Params
            {
                get { return optionalSecondaryCarrier2Params; }
                internal set { optionalSecondaryCarrier2Params = value; }
            }

            /// <summary>
            /// Gets the value of the OptionalSecondaryCarrier3Info field ( grp_t) field.
            /// </summary>
            public IeQ_HsdpaConfig_HsdpaInfoV2 OptionalSecondaryCarrier3Info
            {
                get { return optionalSecondaryCarrier3Info; }
                internal set { optionalSecondaryCarrier3Info = value; }
            }

            /// <summary>
            /// Gets the value of the OptionalSecondaryCarrier3Params field ( grp_t) field.
            /// </summary>
            public IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters OptionalSecondaryCarrier3Params
            {
                get { return optionalSecondaryCarrier3Params; }
                internal set { optionalSecondaryCarrier3Params = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte VersionNumber)
            {
                bool noMoreParametersHere = false;
                while (!noMoreParametersHere)
                {
                    if (OptionalhsdpaInfo == null &&
                        DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
                    {
                        var value = new IeQ_HsdpaConfig_HsdpaInfoV2();
                        value.Decode(frame, cursor, context, VersionNumber);
                        OptionalhsdpaInfo = value;
                    }
                    else if (OptionalhsChanConfig == null &&
                        DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
                    {
                        var value = new IeQ_HsdpaConfig_DownlinkHsChannelConfigV2();
                        value.Decode(frame, cursor, context, VersionNumber);
                        OptionalhsChanConfig = value;
                    }
                    else if (OptionalfingerCfg == null &&
                        DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u))
                    {
                        var value = new IeQ_HsdpaConfig_FingerCfgCommand();
                        value.Decode(frame, cursor, context);
                        OptionalfingerCfg = value;
                    }
                    else if (OptionalhsDpcch == null &&
                        DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u))
                    {
                        var value = new IeQ_HsdpaConfig_HsDpcchChannelConfigV2();
                        value.Decode(frame, cursor, context, VersionNumber);
                        OptionalhsDpcch = value;
                    }
                    else if (OptionalSecondaryCarrier1Info == null &&
                        DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5u))
                    {
                        var value = new IeQ_HsdpaConfig_HsdpaInfoV2();
                        value.Decode(frame, cursor, context, VersionNumber);
                        OptionalSecondaryCarrier1Info = value;
                    }
                    else if (OptionalSecondaryCarrier1Params == null &&
                        DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6u))
                    {
                        var value = new IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters();
                        value.Decode(frame, cursor, context, VersionNumber);
                        OptionalSecondaryCarrier1Params = value;
                    }
                    else if (OptionalSecondaryCarrier2Info == null &&
                        DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 7u))
                    {
                        var value = new IeQ_HsdpaConfig_HsdpaInfoV2();
                        value.Decode(frame, cursor, context, VersionNumber);
                        OptionalSecondaryCarrier2Info = value;
                    }
                    else if (OptionalSecondaryCarrier2Params == null &&
                        DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 8u))
                    {
                        var value = new IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters();
                        value.Decode(frame, cursor, context, VersionNumber);
                        OptionalSecondaryCarrier2Params = value;
                    }
                    else if (OptionalSecondaryCarrier3Info == null &&
                        DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 9u))
                    {
                        var value = new IeQ_HsdpaConfig_HsdpaInfoV2();
                        value.Decode(frame, cursor, context, VersionNumber);
                        OptionalSecondaryCarrier3Info = value;
                    }
                    else if (OptionalSecondaryCarrier3Params == null &&
                        DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10u))
                    {
                        var value = new IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters();
                        value.Decode(frame, cursor, context, VersionNumber);
                        OptionalSecondaryCarrier3Params = value;
                    }
                    else
                        noMoreParametersHere = true;
                }
            }

            IeQ_HsdpaConfig_HsdpaInfoV2 optionalhsdpaInfo;
            IeQ_HsdpaConfig_DownlinkHsChannelConfigV2 optionalhsChanConfig;
            IeQ_HsdpaConfig_FingerCfgCommand optionalfingerCfg;
            IeQ_HsdpaConfig_HsDpcchChannelConfigV2 optionalhsDpcch;
            IeQ_HsdpaConfig_HsdpaInfoV2 optionalSecondaryCarrier1Info;
            IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters optionalSecondaryCarrier1Params;
            IeQ_HsdpaConfig_HsdpaInfoV2 optionalSecondaryCarrier2Info;
            IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters optionalSecondaryCarrier2Params;
            IeQ_HsdpaConfig_HsdpaInfoV2 optionalSecondaryCarrier3Info;
            IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters optionalSecondaryCarrier3Params;
        }
    }
}
