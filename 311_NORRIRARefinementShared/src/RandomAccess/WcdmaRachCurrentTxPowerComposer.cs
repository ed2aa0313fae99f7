namespace NORRIRA.Refinement.Shared.RandomAccess { using System;
    using NORRIRA.Refinement.Composer;
    using CurrentTxPowerBase = NORRIRA.InformationElement.WcdmaRachCurrentTxPowerComposer;

    using IdentityRepository;

    using Decoder.Messages.L3;

    /// <summary>
    /// WcdmaRachCurrentTxPowerShared Composer
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.DlCcchRrcConnectionRelease)]
    [ComposerDependency(InformationElementIdentity.MessageToThisMs)]
    [ComposerDependency(InformationElementIdentity.WcdmaRachInitialTxPower)]
    [ComposerDependency(MessageIdentity.UlCcchRrcConnectionRelease)]
    [ComposerDependency(MessageIdentity.RrcConnectionRelease)]
    [ComposerDependency(InformationElementIdentity.WcdmaRachPowerRampStep)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
public abstract class WcdmaRachCurrentTxPowerComposer : CurrentTxPowerBase
    {
    #region Fields

    /// <summary>
    /// The message to this ms
    /// </summary>
    private bool? messageToThisMs;

    /// <summary>
    /// The prach initial power
    /// </summary>
    private NORRIRA.InformationElement.WcdmaRachInitialTxPower initialTxPower;

    /// <summary>
    /// The preamble power ramp step
    /// </summary>
    private NORRIRA.InformationElement.WcdmaRachPowerRampStep powerRampStep;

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
            // Initial power and ramp step are stored as received, even when invalid or out of
            // context. The InitialTxPower and PowerRampStep getters do the filtering, so power
            // calculations should go through them rather than read the fields directly.
            return ComposerTaskBuilder.Choice(
                Receive<NORRIRA.InformationElement.RadioTechnology>(t => t.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                // we need the message to this ms first (reset value)
                Receive<NORRIRA.InformationElement.MessageToThisMs>(ie => ie.IsInformationElement(InformationElementIdentity.MessageToThisMs), OnMessageToThisMs),
                Receive<RrcConnectionRelease>(msg => msg.IsMessage(MessageIdentity.RrcConnectionRelease), OnRrcConnectionRelease),
                Receive<RrcConnectionReleaseCcch>(msg=>msg.IsMessage(MessageIdentity.DlCcchRrcConnectionRelease) || msg.IsMessage(MessageIdentity.UlCcchRrcConnectionRelease), OnRrcConnectionReleaseCcch),
                Receive<NORRIRA.InformationElement.WcdmaRachInitialTxPower>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaRachInitialTxPower), 
                    ie => initialTxPower = ie),
                Receive<NORRIRA.InformationElement.WcdmaRachPowerRampStep>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaRachPowerRampStep), 
                    ie => powerRampStep = ie),
                Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );
            }
        }

    /// <summary>
    /// Gets the initial power setting used in power calculation
    /// </summary>
    protected int? InitialTxPower
        {
        get
            {
            // This yields null unless an initial power IE has arrived and is still in context, so
            // ToInt32 never runs on a missing or out-of-context value.
            return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(initialTxPower)?
                initialTxPower.ToInt32() : (int?)null;
            }
        }

    /// <summary>
    /// Gets the power ramp step used in power calculation
    /// </summary>
    protected int? PowerRampStep
        {
        get
            {
            // This follows the same rule as InitialTxPower: it stays null until a ramp step IE in
            // context is held, so callers must handle a missing step before using it in a power
            // calculation.
            return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(powerRampStep)?
                powerRampStep.ToInt32() : (int?)null;
            }
        }
    #endregion Properties

#region Methods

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
        // An invalid IE keeps the last valid flag rather than clearing it.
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
        // An undecodable release is ignored and leaves the context as it was.
        if (!msg.TryDecodeMessage())
            return;
        CreateOutOfContext(msg.UtcTime);
        }

    /// <summary>
    /// Called when [rrc connection release CCCH].
    /// </summary>
    /// <param name="msg">The MSG.</param>
    private void OnRrcConnectionReleaseCcch(RrcConnectionReleaseCcch msg)
        {
        if (!msg.TryDecodeMessage())
            return;
        // Only an explicit false keeps the context. When no valid MessageToThisMs has been seen,
        // the release is treated as meant for this device. For example, a null or true flag ends
        // the context, while a false flag leaves it.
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

    /// <summary>
    /// Called when [final compose2].
    /// </summary>
    /// <param name="producerInput">The producer input.</param>
    protected override void OnFinalCompose2(DataModel.IIdentifiable producerInput)
        {
        // The flag is cleared after the base call so that a flag from one composition never
        // decides a CCCH release in the next.
        base.OnFinalCompose2(producerInput);
        // reset between compositions
        messageToThisMs = null;
        }

#endregion Methods
    } }
