/*
 * Follows the HSPA serving-cell scrambling codes by listening to several decoded RRC messages, a
 * protocol report and two information elements, and either publishes a new code list or marks the
 * value out of context. SharedComposerTask gathers one receiver per input into a single choice
 * task that subclasses can run. The reconfiguration-style messages all pass through
 * HandleHighSpeedScramblingCodes, which merges newly set-up codes with the previous value position
 * by position. The protocol report supplies one code directly, while the session type and
 * disconnect inputs only record state or invalidate the value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Each identity listed here has a matching receiver in SharedComposerTask, ten in all.
    /// </summary>
    [ComposerDependency(MessageIdentity.RrcConnectionSetup)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.RadioBearerSetup)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfiguration)]
    [ComposerDependency(MessageIdentity.RadioBearerRelease)]
    [ComposerDependency(MessageIdentity.PhysicalChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.CellUpdateConfirm)]
    [ComposerDependency(MessageIdentity.TransportChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.WcdmaProtocolReport)]
    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    public abstract class HspaServingCellScramblingCodeComposer : NORRIRA.InformationElement.HspaServingCellScramblingCodeComposer
    {
        /// <summary>
        /// Every read of this property builds a new task object. Each receiver is filtered by its
        /// message or information-element identity before its handler is called.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(new IComposerTask[]
                {
                    ComposerTaskBuilder.Receive<RrcConnectionSetup>(
                        msg => msg.IsMessage(MessageIdentity.RrcConnectionSetup),
                        OnRrcConnectionSetup),
                    ComposerTaskBuilder.Receive<RadioBearerSetup>(
                        msg => msg.IsMessage(MessageIdentity.RadioBearerSetup),
                        OnRadioBearerSetup),
                    ComposerTaskBuilder.Receive<RadioBearerReconfiguration>(
                        msg => msg.IsMessage(MessageIdentity.RadioBearerReconfiguration),
                        OnRadioBearerReconfiguration),
                    ComposerTaskBuilder.Receive<RadioBearerRelease>(
                        msg => msg.IsMessage(MessageIdentity.RadioBearerRelease),
                        OnRadioBearerRelease),
                    ComposerTaskBuilder.Receive<CellUpdateConfirm>(
                        msg => msg.IsMessage(MessageIdentity.CellUpdateConfirm),
                        OnCellUpdateConfirm),
                    ComposerTaskBuilder.Receive<PhysicalChannelReconfiguration>(
                        msg => msg.IsMessage(MessageIdentity.PhysicalChannelReconfiguration),
                        OnPhysicalChannelReconfiguration),
                    ComposerTaskBuilder.Receive<TransportChannelReconfiguration>(
                        msg => msg.IsMessage(MessageIdentity.TransportChannelReconfiguration),
                        OnTransportChannelReconfiguration),
                    ComposerTaskBuilder.Receive<WcdmaProtocolReport>(
                        msg => msg.IsMessage(MessageIdentity.WcdmaProtocolReport),
                        OnWcdmaProtocolReport),
                    ComposerTaskBuilder.Receive<HspaSessionType>(
                        ie => ie.IsInformationElement(InformationElementIdentity.HspaSessionType),
                        OnHspaSessionType),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                });
            }
        }

        /// <summary>
        /// Holds the last session type element received, whether or not it was in context, so
        /// subclasses can read it.
        /// </summary>
        protected HspaSessionType LatestHspaSessionType { get; private set; }

        private void OnRrcConnectionSetup(RrcConnectionSetup msg)
        {
            // A message that fails to decode is ignored, and the current scrambling code value
            // stays as it was.
            if (msg.TryDecodeMessage())
            {
                HandleHighSpeedScramblingCodes(msg.GetHighSpeedScramblingCodes(), msg.UtcTime);
            }
        }

        private void OnRadioBearerSetup(RadioBearerSetup msg)
        {
            if (msg.TryDecodeMessage())
            {
                HandleHighSpeedScramblingCodes(msg.GetHighSpeedScramblingCodes(), msg.UtcTime);
            }
        }

        private void OnRadioBearerReconfiguration(RadioBearerReconfiguration msg)
        {
            // Same decode guard as the other handlers, written as an early return.
            if (!msg.TryDecodeMessage()) return;
            HandleHighSpeedScramblingCodes(msg.GetHighSpeedScramblingCodes(), msg.UtcTime);
        }

        private void OnRadioBearerRelease(RadioBearerRelease msg)
        {
            if (!msg.TryDecodeMessage()) return;
            HandleHighSpeedScramblingCodes(msg.GetHighSpeedScramblingCodes(), msg.UtcTime);
        }

        private void OnCellUpdateConfirm(CellUpdateConfirm msg)
        {
            if (!msg.TryDecodeMessage()) return;
            HandleHighSpeedScramblingCodes(msg.GetHighSpeedScramblingCodes(), msg.UtcTime);
        }

        private void OnPhysicalChannelReconfiguration(PhysicalChannelReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                HandleHighSpeedScramblingCodes(msg.GetHighSpeedScramblingCodes(), msg.UtcTime);
            }
        }

        private void OnTransportChannelReconfiguration(TransportChannelReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                HandleHighSpeedScramblingCodes(msg.GetHighSpeedScramblingCodes(), msg.UtcTime);
            }
        }

        /// <summary>
        /// Position i in the incoming list corresponds to position i in the previous value. For
        /// example, with a previous value of [A, B] and incoming [(Setup, X), (other), (other)],
        /// the result is [X, B, Invalid]. Because that list holds a valid code, it goes to
        /// CreateIfChanged unchanged, including the invalid entry.
        /// </summary>
        private void HandleHighSpeedScramblingCodes(IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> scramblingCodes, NORRIRA.DataModel.UtcTime utcTime)
        {
            // A null list leaves the value untouched. An empty list instead falls through with no
            // codes and ends in CreateOutOfContext.
            if (scramblingCodes == null) return;

            List<ScramblingCode> currentHspaScramblingCodes = new List<ScramblingCode>();
            if (scramblingCodes.Any())
            {
                for (int i = 0; i < scramblingCodes.Count; i++)
                {
                    var scramblingCodeReconfigType = scramblingCodes[i];
                    if (scramblingCodeReconfigType.Item1 == ConfigurationType.Setup)
                    {
                        currentHspaScramblingCodes.Add(scramblingCodeReconfigType.Item2);
                    }
                    else if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaServingCellScramblingCode))
                    {
                        if (i < LatestHspaServingCellScramblingCode.Value.Count)
                        {
                            currentHspaScramblingCodes.Add(LatestHspaServingCellScramblingCode.Value[i]);
                        }
                        else
                        {
                            // An index beyond the previous list gets an invalid placeholder so
                            // that later entries keep their positions.
                            currentHspaScramblingCodes.Add(ScramblingCode.InvalidValue);
                        }
                    }
                }
            }

            // One valid code is enough to publish the list. If no code is valid, for example all
            // entries were placeholders, the value is marked out of context instead.
            if (currentHspaScramblingCodes.Any(sc => sc.IsValid))
            {
                this.CreateIfChanged(utcTime, currentHspaScramblingCodes);
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }

        private void OnWcdmaProtocolReport(WcdmaProtocolReport msg)
        {
            // Any missing optional level on the way to the serving-cell field ends handling
            // without changing the current value.
            if (!msg.TryDecodeMessage() || msg.OptionaldecoderStatus == null || msg.OptionaldecoderStatus.OptionalTYPE1 == null
                || msg.OptionaldecoderStatus.OptionalTYPE1.OptionalhsServingCell == null)
            {
                return;
            }

            // The single reported code replaces the whole list, discarding any other positions
            // held earlier.
            var scramblingCode = new ScramblingCode((short)msg.OptionaldecoderStatus.OptionalTYPE1.OptionalhsServingCell.value, false);

            if (scramblingCode.IsValid)
            {
                this.CreateIfChanged(msg.UtcTime, new List<ScramblingCode>{scramblingCode});
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnHspaSessionType(HspaSessionType ie)
        {
            LatestHspaSessionType = ie;
            // Only an out-of-context session type clears the scrambling code. An in-context one is
            // just stored.
            if (!ie.InContext)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect always invalidates the value, whatever the element contains.
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
