using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The Sho Procedure Composer.
    /// </summary>
    [ComposerDependency(MessageIdentity.AbstractActiveSetUpdate)]
    [ComposerDependency(MessageIdentity.AbstractActiveSetUpdateComplete)]
    [ComposerDependency(InformationElementIdentity.WcdmaRadioLinkAddition)]
    [ComposerDependency(MessageIdentity.ActiveSetUpdate)]
    [ComposerDependency(MessageIdentity.MeasurementControl)]
    [ComposerProducerIdentity(ProducerIdentity.NORRIRAInvestigation17_6andLater |
                              ProducerIdentity.NORRIRAInvestigation18_1 |
                              ProducerIdentity.NORRIRAInvestigation19_1 |
                              ProducerIdentity.NORRIRAInvestigation19_3 |
                              ProducerIdentity.NORRIRAInvestigation19_4 |
                              ProducerIdentity.NORRIRALightIOS17 |
                              ProducerIdentity.NORRIRALightAndroid17 |
                              ProducerIdentity.NORRIRAInvestigation20_1 |
                              ProducerIdentity.NORRIRAInvestigation21_0 |
                              ProducerIdentity.InvestigationClientIOS |
                              ProducerIdentity.InvestigationClientIOS2)]
    [ComposerDependency(MessageIdentity.RrcConnectionRequest)]
    [ComposerDependency(InformationElementIdentity.WcdmaRadioLinkRemoval)]
    [ComposerDependency(InformationElementIdentity.WcdmaRadioLinkReplacement)]
    [ComposerDependency(MessageIdentity.RrcConnectionRelease)]
    public sealed class ShoProcedureComposer : NORRIRA.InformationElement.ShoProcedureComposer
    {
        /// <summary>
        /// The radio link event.
        /// </summary>
        private WcdmaRadioLinkType radioLinkEvent = WcdmaRadioLinkType.Unknown;

        /// <summary>
        /// The sho procedure event.
        /// </summary>
        private WcdmaRadioLinkType shoProcedureEvent = WcdmaRadioLinkType.Unknown;

        /// <summary>
        /// Called when creating the default composer.
        /// </summary>
        /// <returns>The default <see cref="InformationElement.ShoProcedureComposer"/>.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new ShoProcedureComposer();
        }

        /// <summary>
        /// Called when the composer is activated.
        /// </summary>
        /// <returns>An <see cref="IComposerTask"/> that defines the execution of the composer logic.</returns>
        protected override IComposerTask OnActivate()
        {
            // Two-stage state: a valid radio link IE records a pending change, and an active set
            // message promotes it. The next MeasurementControl or ActiveSetUpdate then reports the
            // promoted change as a completed soft handover and clears it. Each recorded change is
            // reported at most once.
            return ComposerTaskBuilder.Choice(

                //// Active Set messages
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.MeasurementControl),
                    (MeasurementControl msg) => this.OnMeasurementControl(msg)),
                ComposerTaskBuilder.Receive(
                    IsActiveSetMessage,
                    (DecodedMessage msg) => this.OnActiveSetMessage(msg)),
                ComposerTaskBuilder.Receive(
                    IsRrcConnectionMessage,
                    (DecodedMessage msg) => this.shoProcedureEvent = WcdmaRadioLinkType.Unknown),
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.ActiveSetUpdate),
                    (ActiveSetUpdate msg) => this.OnActiveSetUpdate(msg)),
                ComposerTaskBuilder.Receive(
                    ie =>
                        ie.IsInformationElement(InformationElementIdentity.WcdmaRadioLinkAddition),
                    (WcdmaRadioLinkAddition ie) => this.OnWcdmaRadioLinkAddition(ie)),
                ComposerTaskBuilder.Receive(
                    ie =>
                        ie.IsInformationElement(InformationElementIdentity.WcdmaRadioLinkRemoval),
                    (WcdmaRadioLinkRemoval ie) => this.OnWcdmaRadioLinkRemoval(ie)),
                ComposerTaskBuilder.Receive(
                    ie =>
                        ie.IsInformationElement(
                            InformationElementIdentity.WcdmaRadioLinkReplacement),
                    (WcdmaRadioLinkReplacement ie) => this.OnWcdmaRadioLinkReplacement(ie)));
        }

        /// <summary>
        /// Called when receiving an RRC Connection Message message.
        /// </summary>
        /// <param name="msg">
        /// The message received.
        /// </param>
        /// <returns>
        /// True, if the message received apply for the predicate, false otherwise.
        /// </returns>
        private static bool IsRrcConnectionMessage(IIdentifiable msg)
        {
            // RRC connection request or release drops only the promoted change, so no completion
            // is reported across connections. A change still pending in radioLinkEvent is kept and
            // can be promoted later.
            return msg.IsMessage(MessageIdentity.RrcConnectionRequest) ||
                   msg.IsMessage(MessageIdentity.RrcConnectionRelease);
        }

        /// <summary>
        /// Called when receiving an Active Set.
        /// </summary>
        /// <param name="msg">
        /// The message received.
        /// </param>
        /// <returns>
        /// True, if the message received apply for the predicate, false otherwise.
        /// </returns>
        private static bool IsActiveSetMessage(IIdentifiable msg)
        {
            return msg.IsMessage(MessageIdentity.AbstractActiveSetUpdate) ||
                   msg.IsMessage(MessageIdentity.AbstractActiveSetUpdateComplete);
        }

        /// <summary>
        /// Called when receiving an active set message.
        /// </summary>
        /// <param name="msg">
        /// The active set update message.
        /// </param>
        private void OnActiveSetMessage(DecodedMessage msg)
        {
            // Promote, then clear. A later active set message with no new radio link IE in between
            // promotes Unknown, which discards a promoted change that was never reported.
            this.shoProcedureEvent = this.radioLinkEvent;
            this.radioLinkEvent = WcdmaRadioLinkType.Unknown;
        }

        /// <summary>
        /// Called when receiving a wcdma radio link addition message.
        /// </summary>
        /// <param name="ie">
        /// The information element received.
        /// </param>
        private void OnWcdmaRadioLinkAddition(WcdmaRadioLinkAddition ie)
        {
            // An ignored IE leaves radioLinkEvent untouched, so an earlier pending change stays.
            // Addition is checked for context, while removal and replacement are checked for
            // validity.
            if (!ie.IsNotNullAndInContext())
            {
                return;
            }

            // A later radio link IE before the active set message overwrites this, so only the
            // last change is promoted.
            this.radioLinkEvent = WcdmaRadioLinkType.Addition;
        }

        /// <summary>
        /// Called when receiving a wcdma radio link removal message.
        /// </summary>
        /// <param name="ie">
        /// The information element received.
        /// </param>
        private void OnWcdmaRadioLinkRemoval(WcdmaRadioLinkRemoval ie)
        {
            if (!ie.IsNotNullAndIsValid())
            {
                return;
            }

            this.radioLinkEvent = WcdmaRadioLinkType.Removal;
        }

        /// <summary>
        /// Called when receiving a wcdma radio link replacement message.
        /// </summary>
        /// <param name="ie">
        /// The information element received.
        /// </param>
        private void OnWcdmaRadioLinkReplacement(WcdmaRadioLinkReplacement ie)
        {
            if (!ie.IsNotNullAndIsValid())
            {
                return;
            }

            this.radioLinkEvent = WcdmaRadioLinkType.Replacement;
        }

        /// <summary>
        /// Called when receiving measurement control message.
        /// </summary>
        /// <param name="msg">
        /// The measurement control message.
        /// </param>
        private void OnMeasurementControl(MeasurementControl msg)
        {
            // Only a promoted change is reported, and it is stamped with this message's time.
            if (this.shoProcedureEvent != WcdmaRadioLinkType.Unknown)
            {
                this.CreateShoProcedureComplete(msg.UtcTime, this.shoProcedureEvent);
            }

            // Cleared after reporting, so a following MeasurementControl reports nothing until
            // another active set message promotes a change.
            this.shoProcedureEvent = WcdmaRadioLinkType.Unknown;
        }

        /// <summary>
        /// Called when receiving active set update message.
        /// </summary>
        /// <param name="msg">
        /// The active set update message.
        /// </param>
        private void OnActiveSetUpdate(ActiveSetUpdate msg)
        {
            // An ActiveSetUpdate that arrives while a change is still promoted closes it with the
            // variant that records no MeasurementControl. The change is then cleared, so a later
            // MeasurementControl cannot report it again.
            if (this.shoProcedureEvent != WcdmaRadioLinkType.Unknown)
            {
                this.CreateShoProcedureCompleteWithoutMeasurementControl(msg.UtcTime, this.shoProcedureEvent);
               
            }
            this.shoProcedureEvent = WcdmaRadioLinkType.Unknown;
        }
    }
}
