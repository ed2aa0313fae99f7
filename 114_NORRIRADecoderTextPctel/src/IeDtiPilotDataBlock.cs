using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel {
    /// <summary>
    /// Provides formatting messages for the IeDtiPilotDataBlock.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]public static class IeDtiPilotDataBlock {
        /// <summary>
        /// Append the received detail information of a message into the Field Tree.
        /// </summary>
        /// <param name="ie">The ie containing the data to read.</param>
        /// <param name="formatData">The field tree that holds formatted information.</param>
        /// <param name="context">Properties defining the text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeDtiPilotDataBlock ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalEC_I0!= null) {
                string ecIoPeak = string.Empty;
                if (ie.OptionalEC_I0.EcIoPeak_x100 <= -3000) {
                    ecIoPeak = "Invalid";
                }
                else {
                    ecIoPeak = string.Format("{0:f2}",ie.OptionalEC_I0.EcIoPeak_x100/100.0d);
                }
            formatData.AddField("Ec/Io Peak (dB)", ecIoPeak);
            }

            if (ie.OptionalEC2_I0!= null) {
                string ec2IoPeak = string.Empty;
                if (ie.OptionalEC2_I0.Ec2IoPeak_x100 == 32767) {
                    ec2IoPeak = "Invalid";
                }
                else {
                    ec2IoPeak = string.Format("{0:f2}",ie.OptionalEC2_I0.Ec2IoPeak_x100/100.0d);
                }
            formatData.AddField("Ec2/Io Peak (dB)", ec2IoPeak);
            }

            if (ie.OptionalWCDMA_TO!= null) {
                string timeOffset = string.Empty;
                if (ie.OptionalWCDMA_TO.TimeOffset == 38400) {
                    timeOffset = "Invalid";
                }
                else {
                    timeOffset = string.Format("{0}",ie.OptionalWCDMA_TO.TimeOffset);
                }
            formatData.AddField("Time Offset", timeOffset);
            }

            if (ie.OptionalTDSCDMA_TO!= null) {
                string timeOffset53 = string.Empty;
                if (ie.OptionalTDSCDMA_TO.TimeOffset == 32767) {
                    timeOffset53 = "Invalid";
                }
                else {
                    timeOffset53 = string.Format("{0}",ie.OptionalTDSCDMA_TO.TimeOffset);
                }
            formatData.AddField("Time Offset (Quarter Chips)", timeOffset53);
            }

            if (ie.OptionalCDMA_PILOT_DELAY!= null) {
                string pilotDelay = string.Empty;
                if (ie.OptionalCDMA_PILOT_DELAY.PilotDelay == 32767) {
                    pilotDelay = "No Pilot Detected";
                }
                else {
                    pilotDelay = string.Format("{0}",ie.OptionalCDMA_PILOT_DELAY.PilotDelay);
                }
            formatData.AddField("Pilot Delay", pilotDelay);
            }

            if (ie.OptionalAGG_EC_I0!= null) {
                string agg_EcIo = string.Empty;
                if (ie.OptionalAGG_EC_I0.Agg_EcIo_x100 <= -3000) {
                    agg_EcIo = "Invalid";
                }
                else {
                    agg_EcIo = string.Format("{0:f2}",ie.OptionalAGG_EC_I0.Agg_EcIo_x100/100.0d);
                }
            formatData.AddField("Aggregate Ec/Io (dB)", agg_EcIo);
            }

            if (ie.OptionalDS!= null) {
                string delaySpread = string.Empty;
                if (ie.OptionalDS.DelaySpread == 255) {
                    delaySpread = "No Peaks Above Threshold";
                }
                else {
                    delaySpread = string.Format("{0}",ie.OptionalDS.DelaySpread);
                }
            formatData.AddField("Delay Spread", delaySpread);
            }

            if (ie.OptionalEPS_I0 != null) {
                string epsIo = string.Empty;
                if (ie.OptionalEPS_I0.EpsIo_xMinus8 == 255) {
                    epsIo = "Invalid";
                }
                else {
                    epsIo = string.Format("{0:f2}",ie.OptionalEPS_I0.EpsIo_xMinus8/-8.0d);
                }
            formatData.AddField("Eps/Io Peak (dB)", epsIo);
            }

            if (ie.OptionalESS_I0 != null) {
                string essIo = string.Empty;
                if (ie.OptionalESS_I0.EssIo_xMinus8 == 255) {
                    essIo = "Invalid";
                }
                else {
                    essIo = string.Format("{0:f2}",ie.OptionalESS_I0.EssIo_xMinus8/-8.0d);
                }
            formatData.AddField("Ess/Io Peak (dB)", essIo);
            }

            if (ie.OptionalEPC_I0 != null) {
                string epcIo = string.Empty;
                if (ie.OptionalEPC_I0.EpcIo_xMinus8 == 255) {
                    epcIo = "Invalid";
                }
                else {
                    epcIo = string.Format("{0:f2}",ie.OptionalEPC_I0.EpcIo_xMinus8/-8.0d);
                }
            formatData.AddField("Epc/Io Peak (dB)", epcIo);
            }

            if (ie.OptionalRAKE_FING_COUNT != null) {
                string rakeFingerCount = string.Empty;
                if (ie.OptionalRAKE_FING_COUNT.RakeFingerCount == 255) {
                    rakeFingerCount = "Invalid";
                }
                else {
                    rakeFingerCount = string.Format("{0}",ie.OptionalRAKE_FING_COUNT.RakeFingerCount);
                }
            formatData.AddField("Rake Finger Count", rakeFingerCount);
            }

            if (ie.OptionalSIR != null) {
                string sir = string.Empty;
                if (ie.OptionalSIR.SIR_x100 == 2500) {
                    sir = "No interference detected";
                }
                else if (ie.OptionalSIR.SIR_x100 == -3000) {
                    sir = "Pilot not detected";
                }
                else if (ie.OptionalSIR.SIR_x100 == 32767) {
                    sir = "Invalid";
                }
                else {
                    sir = string.Format("{0:f2}",ie.OptionalSIR.SIR_x100/100.0d);
                }
            formatData.AddField("SIR (dB)", sir);
            }

            if (ie.OptionalEC != null) {
                string ec = string.Empty;
                if (ie.OptionalEC.Ec_x100 <= -12000) {
                    ec = "No Pilot Detected";
                }
                else {
                    ec = string.Format("{0:f2}",ie.OptionalEC.Ec_x100/100.0d);
                }
            formatData.AddField("Ec (dBm)", ec);
            }
        }

        /// <summary>
        /// Gets the value text for the IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeDtiPilotDataBlock ie) {
            return string.Empty;
        }

        /// <summary>
        /// Gets the field name for the IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeDtiPilotDataBlock ie) {
            return "DtiPilotDataBlock";
        }
    }
}
