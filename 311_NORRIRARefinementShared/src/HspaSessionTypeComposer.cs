/*
 * Tracks the high-speed session type of a radio connection from decoded RRC signalling and forces
 * the value out of context when the connection or its high-speed setup ends. BaseComposerTask
 * sends each incoming message or information element to one handler. The seven configuration
 * handlers decode their message, store its high-speed scrambling code and pass any session type to
 * UpdateIfNewSessionTypeIsHigherCapacity. The completion handler reads that stored code, so a
 * completion is judged by the configuration that came before it. Connection releases, equipment
 * disconnect and a non-connected RRC state force the value out of context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Each identity declared here has a matching receiver in BaseComposerTask, seventeen in all,
    /// so a receiver added or removed there should get the same change here.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    [ComposerDependency(MessageIdentity.RrcConnectionRelease)]
    [ComposerDependency(MessageIdentity.RrcConnectionReleaseCcch)]
    [ComposerDependency(MessageIdentity.RrcConnectionSetup)]
    [ComposerDependency(MessageIdentity.RrcConnectionSetupComplete)]
    [ComposerDependency(MessageIdentity.RadioBearerSetup)]
    [ComposerDependency(MessageIdentity.RadioBearerSetupComplete)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfiguration)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfigurationComplete)]
    [ComposerDependency(MessageIdentity.RadioBearerRelease)]
    [ComposerDependency(MessageIdentity.RadioBearerReleaseComplete)]
    [ComposerDependency(MessageIdentity.TransportChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.TransportChannelReconfigurationComplete)]
    [ComposerDependency(MessageIdentity.PhysicalChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.PhysicalChannelReconfigurationComplete)]
    [ComposerDependency(MessageIdentity.CellUpdateConfirm)]
    public abstract class HspaSessionTypeComposer : NORRIRA.InformationElement.HspaSessionTypeComposer
    {
        /// <summary>
        /// Set only by CheckHighSpeedScramblingCodes and read only by OnRrcProcedureComplete. It
        /// keeps its value across messages, so it always holds the result of the last configuration
        /// message that carried a non-null code list.
        /// </summary>
        private ScramblingCode highSpeedScramblingCode;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "This is the pattern we use and it is easily maintained")]
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A new Choice is built on each get, with every receiver pairing an identity test
                // with its handler. Each completion message is received only as IIdentifiable
                // because its content is never read, and all of them share OnRrcProcedureComplete.
                // CellUpdateConfirm has no completion receiver. RrcState and EquipmentDisconnect
                // are matched as information elements rather than messages.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<RrcConnectionSetup>(
                        msg => msg.IsMessage(MessageIdentity.RrcConnectionSetup),
                        OnRrcConnectionSetup),
                    ComposerTaskBuilder.Receive<IIdentifiable>(
                        msg => msg.IsMessage(MessageIdentity.RrcConnectionSetupComplete),
                        OnRrcProcedureComplete),
                    ComposerTaskBuilder.Receive<RadioBearerSetup>(
                        msg => msg.IsMessage(MessageIdentity.RadioBearerSetup),
                        OnRadioBearerSetup),
                    ComposerTaskBuilder.Receive<IIdentifiable>(
                        msg => msg.IsMessage(MessageIdentity.RadioBearerSetupComplete),
                        OnRrcProcedureComplete),
                    ComposerTaskBuilder.Receive<RadioBearerReconfiguration>(
                        msg => msg.IsMessage(MessageIdentity.RadioBearerReconfiguration),
                        OnRadioBearerReconfiguration),
                    ComposerTaskBuilder.Receive<IIdentifiable>(
                        msg => msg.IsMessage(MessageIdentity.RadioBearerReconfigurationComplete),
                        OnRrcProcedureComplete),
                    ComposerTaskBuilder.Receive<RadioBearerRelease>(
                        msg => msg.IsMessage(MessageIdentity.RadioBearerRelease),
                        OnRadioBearerRelease),
                    ComposerTaskBuilder.Receive<IIdentifiable>(
                        msg => msg.IsMessage(MessageIdentity.RadioBearerReleaseComplete),
                        OnRrcProcedureComplete),
                    ComposerTaskBuilder.Receive<PhysicalChannelReconfiguration>(
                        msg => msg.IsMessage(MessageIdentity.PhysicalChannelReconfiguration),
                        OnPhysicalChannelReconfiguration),
                    ComposerTaskBuilder.Receive<IIdentifiable>(
                        msg => msg.IsMessage(MessageIdentity.PhysicalChannelReconfigurationComplete),
                        OnRrcProcedureComplete),
                    ComposerTaskBuilder.Receive<TransportChannelReconfiguration>(
                        msg => msg.IsMessage(MessageIdentity.TransportChannelReconfiguration),
                        OnTransportChannelReconfiguration),
                    ComposerTaskBuilder.Receive<IIdentifiable>(
                        msg => msg.IsMessage(MessageIdentity.TransportChannelReconfigurationComplete),
                        OnRrcProcedureComplete),
                    ComposerTaskBuilder.Receive<CellUpdateConfirm>(
                        msg => msg.IsMessage(MessageIdentity.CellUpdateConfirm),
                        OnCellUpdateConfirm),
                    ComposerTaskBuilder.Receive<RrcConnectionRelease>(
                        msg => msg.IsMessage(MessageIdentity.RrcConnectionRelease),
                        OnRrcConnectionRelease),
                    ComposerTaskBuilder.Receive<RrcConnectionReleaseCcch>(
                        msg => msg.IsMessage(MessageIdentity.RrcConnectionReleaseCcch),
                        OnRrcConnectionReleaseCcch),
                    ComposerTaskBuilder.Receive<RrcState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RrcState),
                        OnRrcState),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// The message itself is ignored. Only the code stored by the previous configuration
        /// message decides the outcome. Example: RadioBearerSetup carries an empty code list, the
        /// field becomes InvalidValue, and the following RadioBearerSetupComplete forces the value
        /// out of context. Had the list started with a HighSpeedConfigurationUsed entry, the
        /// completion would change nothing.
        /// </summary>
        private void OnRrcProcedureComplete(IIdentifiable msg)
        {
            if (this.highSpeedScramblingCode == ScramblingCode.InvalidValue)
            {
                this.ForceOutOfContext();
            }
        }

        private void OnRrcConnectionSetup(RrcConnectionSetup msg)
        {
            // A message that fails to decode is ignored completely, so neither the stored code nor
            // the session type changes.
            if (msg.TryDecodeMessage())
            {
                // The code is stored before the session type is read, so it reflects this message
                // even when the message carries no session type.
                CheckHighSpeedScramblingCodes(msg.GetHighSpeedScramblingCodes());
                HspaSessionTypeValue? value = msg.GetHsSessionType();
                // A message without a session type leaves the current value as it is. A present
                // value is passed on, and the base decides whether it replaces the current one.
                if (value != null)
                {
                    this.UpdateIfNewSessionTypeIsHigherCapacity(value.Value);
                }
            }
        }

        private void OnRadioBearerSetup(RadioBearerSetup msg)
        {
            if (msg.TryDecodeMessage())
            {
                CheckHighSpeedScramblingCodes(msg.GetHighSpeedScramblingCodes());
                HspaSessionTypeValue? value = msg.GetHsSessionType();
                if (value != null)
                {
                    this.UpdateIfNewSessionTypeIsHigherCapacity(value.Value);
                }
            }
        }

        private void OnRadioBearerReconfiguration(RadioBearerReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                CheckHighSpeedScramblingCodes(msg.GetHighSpeedScramblingCodes());
                HspaSessionTypeValue? value = msg.GetHsSessionType();
                if (value != null)
                {
                    this.UpdateIfNewSessionTypeIsHigherCapacity(value.Value);
                }
            }
        }

        /// <summary>
        /// A radio bearer release is treated like any configuration message. Its code list and
        /// session type go through the same path as a setup.
        /// </summary>
        private void OnRadioBearerRelease(RadioBearerRelease msg)
        {
            if (msg.TryDecodeMessage())
            {
                CheckHighSpeedScramblingCodes(msg.GetHighSpeedScramblingCodes());
                HspaSessionTypeValue? value = msg.GetHsSessionType();
                if (value != null)
                {
                    this.UpdateIfNewSessionTypeIsHigherCapacity(value.Value);
                }
            }
        }

        private void OnTransportChannelReconfiguration(TransportChannelReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                CheckHighSpeedScramblingCodes(msg.GetHighSpeedScramblingCodes());
                HspaSessionTypeValue? value = msg.GetHsSessionType();
                if (value != null)
                {
                    this.UpdateIfNewSessionTypeIsHigherCapacity(value.Value);
                }
            }
        }

        private void OnPhysicalChannelReconfiguration(PhysicalChannelReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                CheckHighSpeedScramblingCodes(msg.GetHighSpeedScramblingCodes());
                HspaSessionTypeValue? value = msg.GetHsSessionType();
                if (value != null)
                {
                    this.UpdateIfNewSessionTypeIsHigherCapacity(value.Value);
                }
            }
        }

        /// <summary>
        /// No completion message follows this confirm in BaseComposerTask, so the code it stores is
        /// judged only when a later completion of another procedure arrives.
        /// </summary>
        private void OnCellUpdateConfirm(CellUpdateConfirm msg)
        {
            if (msg.TryDecodeMessage())
            {
                CheckHighSpeedScramblingCodes(msg.GetHighSpeedScramblingCodes());
                HspaSessionTypeValue? value = msg.GetHsSessionType();
                if (value != null)
                {
                    this.UpdateIfNewSessionTypeIsHigherCapacity(value.Value);
                }
            }
        }

        /// <summary>
        /// A null list means the message said nothing about high-speed codes, and the stored code
        /// stays. An empty list marks the code invalid. Otherwise only the first entry is examined,
        /// and it is stored only when its configuration type is HighSpeedConfigurationUsed.
        /// Example: the list (HighSpeedConfigurationUsed, 5) stores 5. A list whose first entry has
        /// any other type keeps the earlier code, even if a later entry is high speed.
        /// </summary>
        private void CheckHighSpeedScramblingCodes(IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> scramblingCodes)
        {
            if (scramblingCodes == null)
            {
                return;
            }

            if (!scramblingCodes.Any())
            {
                this.highSpeedScramblingCode = ScramblingCode.InvalidValue;
            }
            else
            {
                Tuple<ConfigurationType, ScramblingCode> scramblingCodeConfig = scramblingCodes.First();
                if (scramblingCodeConfig.Item1 == ConfigurationType.HighSpeedConfigurationUsed)
                {
                    this.highSpeedScramblingCode = scramblingCodeConfig.Item2;
                }
            }
        }

        private void OnRrcConnectionRelease(RrcConnectionRelease msg)
        {
            // The value is forced out of context only when the release decodes, so an unreadable
            // release keeps it in context.
            if (msg.TryDecodeMessage())
            {
                this.ForceOutOfContext();
            }
        }

        /// <summary>
        /// Same rule as the dedicated-channel release: forcing out of context depends on a
        /// successful decode.
        /// </summary>
        private void OnRrcConnectionReleaseCcch(RrcConnectionReleaseCcch msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.ForceOutOfContext();
            }
        }

        /// <summary>
        /// Acts without any check of the element's content, because a disconnect alone ends the
        /// context.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.ForceOutOfContext();
        }

        private void OnRrcState(RrcState ie)
        {
            // An RRC state that is null or itself out of context is ignored. Any in-context state
            // other than Connected, whatever its exact value, ends the HSPA context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && ie.Value != RrcStateValue.Connected)
            {
                this.ForceOutOfContext();
            }
        }
    }
}
