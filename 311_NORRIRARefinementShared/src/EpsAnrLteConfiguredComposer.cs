/*
 * Reports whether an EUTRA report configuration with the PRIBENIA purpose is configured. Each RRC
 * connection reconfiguration is decoded, and the first such configuration added sets the indicator
 * true and remembers its report-config id. A later removal of that id sets the indicator false. An
 * equipment disconnect takes the element out of context.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer for the AnrLteConfigured Information Element model.
    /// </summary>
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.AnduT660B)]
    public sealed class EpsAnrLteConfiguredComposer : NORRIRA.InformationElement.EpsAnrLteConfiguredComposer
    {
        /// <summary>
        /// Value of the EUTRA report configuration purpose field that marks a PRIBENIA report
        /// configuration.
        /// </summary>
        private const byte ReportPribenia = 1;
        /// <summary>
        /// Report-config id of the tracked PRIBENIA configuration, and 0 after it is removed.
        /// </summary>
        private byte latestReportConfigId;

        /// <summary>
        /// Called when activating composer.
        /// </summary>
        /// <returns>The CompositeComposerTask.</returns>
        protected override IComposerTask OnActivate()
        {
            // Choice combines the disconnect and reconfiguration tasks.
            var tasks = new IComposerTask[]
            {
                // EquipmentDisconnect
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    new ComposerHandler<EquipmentDisconnect>(this.OnEquipmentDisconnect)),

                // EpsRrcConnectionReconfiguration
                ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(
                    msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration),
                    this.OnEpsRrcConnectionReconfigurationtReport), 
            };

            return ComposerTaskBuilder.Choice(tasks);
        }

        /// <summary>
        /// Called when create a default composer with no arguments.
        /// </summary>
        /// <returns>The composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsAnrLteConfiguredComposer();
        }

        /// <summary>
        /// Called when received Equipment Disconnect.
        /// </summary>
        /// <param name="ie">The IE.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // latestReportConfigId is kept, so a later removal of that id still sets the indicator
            // false.
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsRrcConnectionReconfigurationtReport(EpsRrcConnectionReconfiguration msg)
        {
            // An undecodable message changes nothing.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Additions are handled before removals. A message that adds a PRIBENIA configuration and
            // also removes the tracked id ends with the indicator false.
            var reportConfigToAddModList = GetReportConfigToAddModList(msg);
            if (reportConfigToAddModList != null)
            {
                foreach (var reportConfigToAddMod in reportConfigToAddModList)
                {
                    // Only EUTRA report configurations are checked, by comparing their purpose
                    // field with ReportPribenia.
                    if (reportConfigToAddMod.OptionalreportConfigEUTRA != null
                        && reportConfigToAddMod.OptionalreportConfigEUTRA.Optionalpurpose == ReportPribenia)
                    {
                        this.latestReportConfigId = reportConfigToAddMod.reportConfigId.ReportConfigId;
                        this.CreateIfChanged(msg.UtcTime, AnrLteConfiguredValue.True);
                        // Only the first PRIBENIA configuration in a message is tracked. Removing any
                        // other PRIBENIA configuration leaves the indicator true.
                        break;
                    }
                }
            }

            var reportConfigToRemoveModList = GetReportConfigToRemoveModList(msg);
            if (reportConfigToRemoveModList != null)
            {
                foreach (var reportConfigId in reportConfigToRemoveModList)
                {
                    // Removed ids are compared with the tracked one, and the loop stops at the
                    // first match.
                    if (reportConfigId.ReportConfigId == this.latestReportConfigId)
                    {
                        this.latestReportConfigId = 0;
                        this.CreateIfChanged(msg.UtcTime, AnrLteConfiguredValue.False);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Follows R8 content, then measConfig, then the add/mod list. It returns null if any level
        /// is absent, and the caller then skips additions.
        /// </summary>
        private static IEnumerable<IeReportConfigToAddMod> GetReportConfigToAddModList(EpsRrcConnectionReconfiguration msg)
        {
            IEnumerable<IeReportConfigToAddMod> listList = null;
            var r8Msg = ExtendsEpsRrcConnectionReconfiguration.GetR8(msg);

            if (r8Msg != null
                && r8Msg.OptionalmeasConfig != null
                && r8Msg.OptionalmeasConfig.OptionalreportConfigToAddModList != null)
            {
                listList = r8Msg.OptionalmeasConfig.OptionalreportConfigToAddModList._sequence_1;
            }

            return listList;
        }

        /// <summary>
        /// Returns null when R8 content, measConfig or the remove list is absent, so the caller
        /// skips removals.
        /// </summary>
        private static IEnumerable<IeReportConfigId> GetReportConfigToRemoveModList(EpsRrcConnectionReconfiguration msg)
        {
            IEnumerable<IeReportConfigId> listList = null;
            var r8Msg = ExtendsEpsRrcConnectionReconfiguration.GetR8(msg);
            if (r8Msg == null
                || r8Msg.OptionalmeasConfig == null
                || r8Msg.OptionalmeasConfig.OptionalreportConfigToRemoveList == null)
            {
                return listList;
            }

            listList = msg.Optionalc1.OptionalrrcConnectionReconfiguration_r8.OptionalmeasConfig.OptionalreportConfigToRemoveList._sequence_1;
            return listList;
        }
    }
}
