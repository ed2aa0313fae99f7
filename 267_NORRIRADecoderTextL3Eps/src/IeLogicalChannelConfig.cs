using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// Definition for ASN.1 type LogicalChannelConfig
    /// </summary>

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLogicalChannelConfig
    {

        /// <summary>
        /// Formats CRE and DEC where message is an instance of LogicalChannelConfig
        /// and adds the formating to the <see cref="FormatData"/> object.
        /// </summary>
        /// <param name="ie">Instance of LogicalChannelConfig to be formatted</param>
        /// <param name="formatData">FormatData instance where the result is stored.</param>
        /// <param name="context">Context of the format.</param>

        public static void FormatIE ( this NORRIRA.Decoder.Messages.L3Eps.IeLogicalChannelConfig ie, FormatData formatData, TextDecoderContext context )
        {
            String valueText;


            if ( ie.Optionalul_SpecificParameters != null )
            {
                formatData.AddField( "priority", ie.Optionalul_SpecificParameters.priority );
            }
            if ( ie.Optionalul_SpecificParameters != null )
            {
                valueText = string.Empty;
                switch ( ie.Optionalul_SpecificParameters.prioritisedBitRate )
                {
                    case 0:
                        {
                            valueText = "kBps0";
                            }
                        break;
                    case 1:
                        {
                            valueText = "kBps8";
                            }
                        break;
                    case 2:
                        {
                            valueText = "kBps16";
                            }
                        break;
                    case 3:
                        {
                            valueText = "kBps32";
                            }
                        break;
                    case 4:
                        {
                            valueText = "kBps64";
                            }
                        break;
                    case 5:
                        {
                            valueText = "kBps128";
                            }
                        break;
                    case 6:
                        {
                            valueText = "kBps256";
                            }
                        break;
                    case 7:
                        {
                            valueText = "kBps512";
                            }
                        break;
                    case 8:
                        {
                            valueText = "kBps1024";
                            }
                        break;
                    case 9:
                        {
                            valueText = "kBps2048";
                            }
                        break;
                    case 10:
                        {
                            valueText = "kBps4096";
                            }
                        break;
                    case 11:
                        {
                            valueText = "kBps8192";
                            }
                        break;
                    case 12:
                        {
                            valueText = "kBps16384";
                            }
                        break;
                    case 13:
                        {
                            valueText = "kBps32768";
                            }
                        break;
                    case 14:
                        {
                            valueText = "spare2";
                            }
                        break;
                    case 15:
                        {
                            valueText = "spare1";
                            }
                        break;
                    default:
                        {
                            valueText = "unknown";
                            }
                        break;
                }
                formatData.AddField( "prioritisedBitRate", valueText );
            }
            if ( ie.Optionalul_SpecificParameters != null )
            {
                valueText = string.Empty;
                switch ( ie.Optionalul_SpecificParameters.bucketSizeDuration )
                {
                    case 0:
                        {
                            valueText = "ms50";
                            }
                        break;
                    case 1:
                        {
                            valueText = "ms100";
                            }
                        break;
                    case 2:
                        {
                            valueText = "ms150";
                            }
                        break;
                    case 3:
                        {
                            valueText = "ms300";
                            }
                        break;
                    case 4:
                        {
                            valueText = "ms500";
                            }
                        break;
                    case 5:
                        {
                            valueText = "ms1000";
                            }
                        break;
                    case 6:
                        {
                            valueText = "spare2";
                            }
                        break;
                    case 7:
                        {
                            valueText = "spare1";
                            }
                        break;
                    default:
                        {
                            valueText = "unknown";
                            }
                        break;
                }
                formatData.AddField( "bucketSizeDuration", valueText );
            }
            if ( ie.Optionalul_SpecificParameters != null )
            {
                Nullable<byte> OptionallogicalChannelGroup = ie.Optionalul_SpecificParameters.OptionallogicalChannelGroup;
                if ( OptionallogicalChannelGroup.HasValue )
                {
                    formatData.AddField( "OptionallogicalChannelGroup", OptionallogicalChannelGroup );
                }
            }
            if ( ie.OptionalExtension != null )
            {
                if ( ie.OptionalExtension.OptionalVersionBlock17 != null && ie.OptionalExtension.OptionalVersionBlock17.OptionallogicalChannelSR_Mask_r9 != null )
                {
                    formatData.BeginIE( "OptionallogicalChannelSR_Mask_r9", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText( ie.OptionalExtension.OptionalVersionBlock17.OptionallogicalChannelSR_Mask_r9 ) );
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE( ie.OptionalExtension.OptionalVersionBlock17.OptionallogicalChannelSR_Mask_r9, formatData, context );
                    formatData.EndIE();
                }
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE( ie.OptionalExtension.UnknownExtensionAddition, formatData, context );
            }
        }


        /// <summary>
        /// Returns a string describing the value of an instance of LogicalChannelConfig.
        /// </summary>
        /// <param name="ie">Instance of LogicalChannelConfig to be formatted.</param>
        /// <returns>String describing the value of the instance.</returns>

        public static String GetValueText ( this NORRIRA.Decoder.Messages.L3Eps.IeLogicalChannelConfig ie )
        {
            return String.Empty;
        }


        /// <summary>
        /// Returns a name of the instance of the LogicalChannelConfig
        /// </summary>
        /// <param name="ie">Instance of LogicalChannelConfig to be formatted</param>
        /// <returns>Name of the instance.</returns>

        public static String GetName ( this NORRIRA.Decoder.Messages.L3Eps.IeLogicalChannelConfig ie )
        {
            return "LogicalChannelConfig";
        }
    }
}
