/*
 * Builds E-UTRAN RRC A1 to A5 event records from decoded LTE RRC messages. Connection
 * reconfigurations are scanned for measurement ids and their EUTRA report configurations, which
 * are kept in a dictionary keyed by measurement id. A later measurement report looks up its id
 * there and, if an event type was found, creates the matching event. The event text holds
 * serving-cell RSRP/RSRQ ranges plus neighbor cells and/or thresholds. A report is dropped when no
 * reconfiguration has mapped its id first, so messages must arrive in that order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Eutra;

namespace NORRIRA.Refinement.Shared {
    [ComposerProducerIdentity(ProducerIdentity.System)]
    [ComposerDependency(MessageIdentity.Eps_RrcConnectionReconfiguration)]
    [ComposerDependency(MessageIdentity.Eps_MeasurementReport)]
    public sealed class EutranRrcEventComposer : NORRIRA.InformationElement.EutranRrcEventComposer {
        /// <summary>
        /// Maps each measurement id to the report configuration last assigned to it. It is written
        /// only by OnEpsRrcConnectionReconfiguration, read only by OnEpsMeasurementReport, and kept
        /// for the life of this instance.
        /// </summary>
        private readonly Dictionary<byte, RrcReportConfiguration> rrcReportConfigurations;

        /// <summary>
        /// Renders an RSRP report range index as text: 0 and 97 become open bounds, and 1 to 96
        /// become a 1 dB interval, e.g. 50 gives "-91; -90 dBm". Null or an index above 97 yields
        /// an empty string.
        /// </summary>
        private static string GetRsrpRangeValue(IeRSRP_Range rsrpRange) {
            var sb = new StringBuilder();
            if (rsrpRange != null) {
                if (rsrpRange.RSRP_Range == 0) {
                    sb.Append("< -141");
                }
                else if (rsrpRange.RSRP_Range == 97) {
                    sb.Append(">= -44");
                }
                else if (rsrpRange.RSRP_Range < 97) {
                    sb.Append(-140 + rsrpRange.RSRP_Range - 1);
                    sb.Append("; ");
                    sb.Append(-140 + rsrpRange.RSRP_Range);
                    sb.Append(" dBm");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Renders an RSRQ range index: 0 and 34 become open bounds, and 1 to 33 become a 0.5 step
        /// interval, e.g. 10 gives "-15.0; -14.5 dBm". Null or an index above 34 yields an empty
        /// string.
        /// </summary>
        private static string GetRsrqRangeValue(IeRSRQ_Range rsrqRange) {
            var sb = new StringBuilder();
            if (rsrqRange != null) {
                if (rsrqRange.RSRQ_Range == 0) {
                    sb.Append("< -19.5");
                }
                else if (rsrqRange.RSRQ_Range < 34) {
                    // Invariant culture with n1 keeps one decimal and a dot separator whatever the
                    // machine locale.
                    string s = string.Format(CultureInfo.InvariantCulture, "{0:n1}", -20 + (rsrqRange.RSRQ_Range * 0.5));
                    sb.Append(s);
                    sb.Append("; ");
                    sb.Append(string.Format(CultureInfo.InvariantCulture, "{0:n1}", -19.5 + (rsrqRange.RSRQ_Range * 0.5)));
                    sb.Append(" dBm");
                }
                else if (rsrqRange.RSRQ_Range == 34) {
                    sb.Append(">= -2.5");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Lists EUTRA neighbor cells from a measurement result as a PCI line followed by its RSRP
        /// and RSRQ lines. It returns an empty string when any optional level is null.
        /// </summary>
        private static string GetNeighborInformation(IeMeasResults measResults) {
            var sb = new StringBuilder();
            if (measResults.OptionalmeasResultNeighCells != null) {
                if (measResults.OptionalmeasResultNeighCells.OptionalNormalScope != null) {
                    if (measResults.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListEUTRA != null) {
                        // The header is written lazily, so an empty neighbor list produces no text
                        // at all.
                        bool headerWritten = false;
                        foreach (var neighborCell in measResults.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListEUTRA._sequence_1) {
                            if (!headerWritten) {
                                sb.AppendLine("Neighbor Cells:");
                                headerWritten = true;
                            }

                            sb.Append("PCI ");
                            sb.Append(neighborCell.physCellId.PhysCellId);
                            sb.AppendLine();
                            // An absent RSRP or RSRQ still adds a line, left blank.
                            sb.AppendLine(GetRsrpRangeValue(neighborCell.OptionalrsrpResult));
                            sb.AppendLine(GetRsrqRangeValue(neighborCell.OptionalrsrqResult));
                        }
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Describes the stored thresholds: with only Threshold1 the label is "Threshold:", and
        /// with both the labels are "Threshold1:" and "Threshold2:". Each threshold adds an RSRP
        /// line and an RSRQ line, blank when that quantity is absent.
        /// </summary>
        private static string GetThresholdInformation(RrcReportConfiguration rrcReportConfiguration) {
            var sb = new StringBuilder();
            if (rrcReportConfiguration.Threshold1 != null) {
                sb.AppendLine(rrcReportConfiguration.Threshold2 == null ? "Threshold:" : "Threshold1:");
                sb.AppendLine(GetRsrpRangeValue(rrcReportConfiguration.Threshold1.Optionalthreshold_RSRP));
                sb.AppendLine(GetRsrqRangeValue(rrcReportConfiguration.Threshold1.Optionalthreshold_RSRQ));
            }

            if (rrcReportConfiguration.Threshold2 != null) {
                sb.AppendLine("Threshold2:");
                sb.AppendLine(GetRsrpRangeValue(rrcReportConfiguration.Threshold2.Optionalthreshold_RSRP));
                sb.AppendLine(GetRsrqRangeValue(rrcReportConfiguration.Threshold2.Optionalthreshold_RSRQ));
            }

            return sb.ToString();
        }

        public EutranRrcEventComposer() {
            rrcReportConfigurations = new Dictionary<byte, RrcReportConfiguration>();
        }

        protected override IComposerTask OnActivate() {
            // Each incoming item is routed by message identity to one of the two handlers below.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(msg => msg.IsMessage(MessageIdentity.Eps_RrcConnectionReconfiguration), OnEpsRrcConnectionReconfiguration),
                ComposerTaskBuilder.Receive<EpsMeasurementReport>(msg => msg.IsMessage(MessageIdentity.Eps_MeasurementReport), OnEpsMeasurementReport));
        }

        /// <summary>
        /// Returns a new instance, so the copy starts with an empty configuration map.
        /// </summary>
        protected override IComposer OnCreateDefault() {
            return new EutranRrcEventComposer();
        }

        /// <summary>
        /// Creates at most one event per report. The message must decode and carry the R8 body, and
        /// its measurement id must have a stored configuration whose event type is set; otherwise
        /// nothing happens.
        /// </summary>
        private void OnEpsMeasurementReport(EpsMeasurementReport msg) {
            if (msg.TryDecodeMessage()) {
                var data = msg.GetR8();
                if (data != null) {
                    IeMeasResults measResults = data.measResults;
                    RrcReportConfiguration rrcReportConfiguration;

                    // The lookup key is the report's measurement id, the same byte used as the key
                    // when the reconfiguration handler stores a configuration.
                    if (rrcReportConfigurations.TryGetValue(measResults.measId.MeasId, out rrcReportConfiguration)) {

                        // Generate Event Name from the mapped configuration

                        if (rrcReportConfiguration.EventType != null) {
                            var sb = new StringBuilder();
                            // Serving-cell RSRP and RSRQ always come first in the event text.
                            sb.AppendLine(GetRsrpRangeValue(measResults.rsrpResult));
                            sb.AppendLine(GetRsrqRangeValue(measResults.rsrqResult));

                            // A1 and A2 add thresholds, A3 adds neighbors only (its stored offset
                            // is not written), and A4 and A5 add neighbors then thresholds. Any
                            // other event type creates nothing.
                            switch (rrcReportConfiguration.EventType.Value) {
                                case ReportConfigurationEventType.A1:
                                    sb.AppendLine(GetThresholdInformation(rrcReportConfiguration));
                                    base.CreateEutranRrcA1Event(msg.UtcTime, sb.ToString());
                                    break;
                                case ReportConfigurationEventType.A2:
                                    sb.AppendLine(GetThresholdInformation(rrcReportConfiguration));
                                    base.CreateEutranRrcA2Event(msg.UtcTime, sb.ToString());
                                    break;
                                case ReportConfigurationEventType.A3:
                                    sb.Append(GetNeighborInformation(measResults));
                                    base.CreateEutranRrcA3Event(msg.UtcTime, sb.ToString());
                                    break;
                                case ReportConfigurationEventType.A4:
                                    sb.Append(GetNeighborInformation(measResults));
                                    sb.AppendLine(GetThresholdInformation(rrcReportConfiguration));
                                    base.CreateEutranRrcA4Event(msg.UtcTime, sb.ToString());
                                    break;
                                case ReportConfigurationEventType.A5:
                                    sb.Append(GetNeighborInformation(measResults));
                                    sb.AppendLine(GetThresholdInformation(rrcReportConfiguration));
                                    base.CreateEutranRrcA5Event(msg.UtcTime, sb.ToString());
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each measurement id added or modified, records a fresh configuration filled from the
        /// report config with the same id in this same message. If no report config there matches,
        /// the id is still stored with nothing read into it beyond what its constructor sets.
        /// </summary>
        private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg) {
            if (msg.TryDecodeMessage()) {
                var data = msg.GetR8();
                if (data != null && data.OptionalmeasConfig != null) {
                    IeMeasConfig measConfig = data.OptionalmeasConfig;
                    if (measConfig.OptionalmeasIdToAddModList != null) {
                        IeMeasIdToAddModList measIdToAddModList = measConfig.OptionalmeasIdToAddModList;
                        foreach (IeMeasIdToAddMod measId in measIdToAddModList._sequence_1) {
                            RrcReportConfiguration rrcReportConfiguration = new RrcReportConfiguration(measId.measId.MeasId);
                            // Remove any existing Report Configuration mapped to the MeasId. The new one should override the old one
                            rrcReportConfigurations.Remove(rrcReportConfiguration.MeasurementId);

                            if (measConfig.OptionalreportConfigToAddModList != null) {
                                // When several entries share the report config id, each is applied
                                // in order, so later entries overwrite fields set by earlier ones.
                                foreach (IeReportConfigToAddMod reportConfig in measConfig.OptionalreportConfigToAddModList._sequence_1) {
                                    if (reportConfig.reportConfigId.ReportConfigId == measId.reportConfigId.ReportConfigId) {
                                        if (reportConfig.OptionalreportConfigEUTRA != null)
                                            ReadEutraReportConfig(ref rrcReportConfiguration, reportConfig.OptionalreportConfigEUTRA);
                                    }
                                }
                            }

                            rrcReportConfigurations[rrcReportConfiguration.MeasurementId] = rrcReportConfiguration;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Copies the trigger quantity and event parameters into the configuration. Trigger
        /// quantity 0 maps to RSRP and 1 to RSRQ, while any other value leaves it unchanged. The
        /// event type is the first one present in the order A1, A2, A3, A4, A5; A3 stores an offset
        /// and A5 stores both thresholds.
        /// </summary>
        private static void ReadEutraReportConfig(ref RrcReportConfiguration rrcReportConfiguration, IeReportConfigEUTRA reportConfigEutra) {
            switch (reportConfigEutra.triggerQuantity) {
                case 0:
                    rrcReportConfiguration.TriggerQuantity = RrcReportConfigurationTriggerQuantity.Rsrp;
                    break;
                case 1:
                    rrcReportConfiguration.TriggerQuantity = RrcReportConfigurationTriggerQuantity.Rsrq;
                    break;
            }

            // Without an event section or its normal scope, only the trigger quantity is read from
            // this entry; with a normal scope, hysteresis is copied before the event branch is
            // chosen.
            if (reportConfigEutra.Optionalevent_ != null) {
                if (reportConfigEutra.Optionalevent_.OptionalNormalScope != null) {
                    var normalScope = reportConfigEutra.Optionalevent_.OptionalNormalScope;
                    rrcReportConfiguration.Hysteresis = (Int16?)reportConfigEutra.Optionalevent_.hysteresis.Hysteresis;
                    if (normalScope.OptionaleventA1a1_Threshold != null) {
                        rrcReportConfiguration.EventType = ReportConfigurationEventType.A1;
                        rrcReportConfiguration.Threshold1 = normalScope.OptionaleventA1a1_Threshold;
                    }
                    else if (normalScope.OptionaleventA2a2_Threshold != null) {
                        rrcReportConfiguration.EventType = ReportConfigurationEventType.A2;
                        rrcReportConfiguration.Threshold1 = normalScope.OptionaleventA2a2_Threshold;
                    }
                    else if (normalScope.OptionaleventA3 != null) {
                        rrcReportConfiguration.EventType = ReportConfigurationEventType.A3;
                        rrcReportConfiguration.Offset = normalScope.OptionaleventA3.a3_Offset;
                    }
                    else if (normalScope.OptionaleventA4a4_Threshold != null) {
                        rrcReportConfiguration.EventType = ReportConfigurationEventType.A4;
                        rrcReportConfiguration.Threshold1 = normalScope.OptionaleventA4a4_Threshold;
                    }
                    else if (normalScope.OptionaleventA5 != null) {
                        rrcReportConfiguration.EventType = ReportConfigurationEventType.A5;
                        rrcReportConfiguration.Threshold1 = normalScope.OptionaleventA5.a5_Threshold1;
                        rrcReportConfiguration.Threshold2 = normalScope.OptionaleventA5.a5_Threshold2;

                    }
                }
            }
        }
    }
}
