namespace NORRIRA.Refinement.Shared.RandomAccess { using System;
    using NORRIRA.Refinement.Composer;
using IdentityRepository;
    using MaxPreambleCycleBase = NORRIRA.InformationElement.WcdmaRachMaxPreamblesComposer;
    using Decoder.Messages.L3;

/// <summary>
/// This is the base for the WCDMA RACH maximum preamble count composer. Its context rules match the
/// two transmit power composers.
/// </summary>
[ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.MessageToThisMs)]
    [ComposerDependency(MessageIdentity.DlCcchRrcConnectionRelease)]
    [ComposerDependency(MessageIdentity.RrcConnectionRelease)]
    [ComposerDependency(MessageIdentity.UlCcchRrcConnectionRelease)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
public abstract class WcdmaRachMaxPreamblesComposer : MaxPreambleCycleBase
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
            // Each input has its own handler. The release and disconnect handlers only end the
            // context and never set a preamble count here.
            return ComposerTaskBuilder.Choice(
                // rach preamble retrans
                Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                // we need the message to this ms first (reset value)
                Receive<NORRIRA.InformationElement.MessageToThisMs>(ie => ie.IsInformationElement(InformationElementIdentity.MessageToThisMs), OnMessageToThisMs),
                Receive<RrcConnectionRelease>(msg => msg.IsMessage(MessageIdentity.RrcConnectionRelease), OnRrcConnectionRelease),
                Receive<RrcConnectionReleaseCcch>(msg => msg.IsMessage(MessageIdentity.DlCcchRrcConnectionRelease) || msg.IsMessage(MessageIdentity.UlCcchRrcConnectionRelease), OnRrcConnectionReleaseCcch),
                Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
            );
            }
        }

    #endregion Properties

    /// <summary>
    /// Called when [final compose2].
    /// </summary>
    /// <param name="producerInput">The producer input.</param>
    protected override void OnFinalCompose2(DataModel.IIdentifiable producerInput)
        {
        // The flag is cleared after the base call, so a flag left from one composition cannot
        // govern a CCCH release in the next.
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
        if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            return;
        // The flag is stored only from valid IEs; an invalid one leaves the earlier flag.
        messageToThisMs = ie.Value;
        }

    /// <summary>
    /// Called when [rrc connection release].
    /// </summary>
    /// <param name="msg">The MSG.</param>
    private void OnRrcConnectionRelease(RrcConnectionRelease msg)
        {
        // An undecodable release is dropped without touching the context.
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
        // A null or true flag ends the context; only an explicit false keeps it.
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
    } }
