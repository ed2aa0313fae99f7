namespace NORRIRA.Refinement.Shared.RandomAccess { using System;

    using IdentityRepository;

    using Refinement.Composer;

    using NORRIRA.Domain;

    /// <summary>
    /// WcdmaRachInitialTxPowerShared Composer
    /// </summary>
    using WcdmaRachInitialTxPowerBase = NORRIRA.InformationElement.WcdmaRachInitialTxPowerComposer;

    using Decoder.Messages.L3;
    /// <summary>
    /// This is the base for the WCDMA RACH initial transmit power composer. Its value leaves
    /// context on a non-WCDMA radio technology, a decoded connection release or an equipment
    /// disconnect.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.MessageToThisMs)]
    [ComposerDependency(MessageIdentity.DlCcchRrcConnectionRelease)]
    [ComposerDependency(MessageIdentity.UlCcchRrcConnectionRelease)]
    [ComposerDependency(MessageIdentity.RrcConnectionRelease)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class WcdmaRachInitialTxPowerComposer : WcdmaRachInitialTxPowerBase
    {
    #region Fields

        /// <summary>
        /// The message to this ms
        /// </summary>
        private bool? messageToThisMs;

        #endregion Fields

    #region Properties

        /// <summary>
        /// Gets the base composer task.
        /// </summary>
        /// <value>
        /// The base composer task.
        /// </value>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each input has its own handler. This composer holds no power value of its own,
                // only the flag used to judge CCCH releases.
                return ComposerTaskBuilder.Choice(
                    Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    Receive<NORRIRA.InformationElement.MessageToThisMs>(ie => ie.IsInformationElement(InformationElementIdentity.MessageToThisMs), OnMessageToThisMs),
                // rach initial power
                Receive<RrcConnectionRelease>(msg=>msg.IsMessage(MessageIdentity.RrcConnectionRelease), OnRrcConnectionRelease),
                Receive<RrcConnectionReleaseCcch>(msg => msg.IsMessage(MessageIdentity.DlCcchRrcConnectionRelease) || msg.IsMessage(MessageIdentity.UlCcchRrcConnectionRelease), OnRrcConnectionReleaseCcch),
                Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );
            }
        }
        #endregion Properties

    #region Methods

        /// <summary>
        /// Called when [final compose2].
        /// </summary>
        /// <param name="producerInput">The producer input.</param>
        protected override void OnFinalCompose2(DataModel.IIdentifiable producerInput)
        {
            // The flag is cleared after the base call so that the flag from one composition cannot
            // decide a CCCH release in the next.
            base.OnFinalCompose2(producerInput);
            // reset between compositions
            messageToThisMs = null;
        }

        /// <summary>
        /// Called when [radio technology].
        /// </summary>
        /// <param name="ie">The ie.</param>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // restrict use to WCDMA only
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
                return;
            // if WCDMA do nothing; else move out-of-context
            if (ie.Value != IdentityRepository.RadioTechnology.WCDMA)
                CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Called when [message to this ms].
        /// </summary>
        /// <param name="ie">The ie.</param>
        private void OnMessageToThisMs(NORRIRA.InformationElement.MessageToThisMs ie)
        {
            // Invalid IEs are skipped, so the previous flag stays in force.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
                return;
            messageToThisMs = ie.Value;
        }

        /// <summary>
        /// Called when [rrc connection release].
        /// </summary>
        /// <param name="msg">The MSG.</param>
        private void OnRrcConnectionRelease(RrcConnectionRelease msg)
        {
            // ... connection release cannot move context as it can not define a specific process from which a context can be moved
            // only context break; otherwise I have no knowledge when the power was set and would produce wrong values 
            if (!msg.TryDecodeMessage())
                return;
            // This is reached only for a decoded release. Any such release ends the context, with
            // no check of the MessageToThisMs flag.
            CreateOutOfContext(msg.UtcTime);
        }

        /// <summary>
        /// Called when [rrc connection release CCCH].
        /// </summary>
        /// <param name="msg">The MSG.</param>
        private void OnRrcConnectionReleaseCcch(RrcConnectionReleaseCcch msg)
        {
            // ... connection release cannot move context as it can not define a specific process from which a context can be moved
            if (!msg.TryDecodeMessage())
                return;
            // A null flag counts as addressed to this device, so only an explicit false keeps the
            // context.
            if (!messageToThisMs.HasValue || messageToThisMs.Value)
                CreateOutOfContext(msg.UtcTime);
        }

        /// <summary>
        /// Called when [equipment disconnect].
        /// </summary>
        /// <param name="ie">The ie.</param>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            //clean up 
            CreateOutOfContext(ie.UtcTime);
        }
        #endregion Methods
    } }
