using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    public partial class QualcommHsdpaConfigurationVersion2
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"),]
        public class TagVersionLessThan8 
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
            /// Gets the value of the Optionalmimo field ( grp_t) field.
            /// </summary>
            public IeQ_HsdpaConfig_MimoV2 Optionalmimo
            {
                get { return optionalmimo; }
                internal set { optionalmimo = value; }
            }

            /// <summary>
            /// Gets the value of the OptionaldchHsdpaInfo field ( grp_t) field.
            /// </summary>
            public IeQ_HsdpaConfig_HsdpaInfoV2 OptionaldchHsdpaInfo
            {
                get { return optionaldchHsdpaInfo; }
                internal set { optionaldchHsdpaInfo = value; }
            }

            /// <summary>
            /// Gets the value of the OptionaldcHspaParameters field ( grp_t) field.
            /// </summary>
            public IeQ_HsdpaConfig_DchspaParameters OptionaldcHspaParameters
            {
                get { return optionaldcHspaParameters; }
                internal set { optionaldcHspaParameters = value; }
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
                    else if (Optionalmimo == null &&
                        DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5u))
                    {
                        var value = new IeQ_HsdpaConfig_MimoV2();
                        value.Decode(frame, cursor, context, VersionNumber);
                        Optionalmimo = value;
                    }
                    else if (OptionaldchHsdpaInfo == null &&
                        DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6u))
                    {
                        var value = new IeQ_HsdpaConfig_HsdpaInfoV2();
                        value.Decode(frame, cursor, context, VersionNumber);
                        OptionaldchHsdpaInfo = value;
                    }
                    else if (OptionaldcHspaParameters == null &&
                        DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 7u))
                    {
                        var value = new IeQ_HsdpaConfig_DchspaParameters();
                        value.Decode(frame, cursor, context, VersionNumber);
                        OptionaldcHspaParameters = value;
                    }
                    else
                        noMoreParametersHere = true;
                }
            }

            IeQ_HsdpaConfig_HsdpaInfoV2 optionalhsdpaInfo;
            IeQ_HsdpaConfig_DownlinkHsChannelConfigV2 optionalhsChanConfig;
            IeQ_HsdpaConfig_FingerCfgCommand optionalfingerCfg;
            IeQ_HsdpaConfig_HsDpcchChannelConfigV2 optionalhsDpcch;
            IeQ_HsdpaConfig_MimoV2 optionalmimo;
            IeQ_HsdpaConfig_HsdpaInfoV2 optionaldchHsdpaInfo;
            IeQ_HsdpaConfig_DchspaParameters optionaldcHspaParameters;
        }
    }
}
