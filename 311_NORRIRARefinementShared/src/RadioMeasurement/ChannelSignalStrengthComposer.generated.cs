/*
 * Composes GSM signal strength per ARFCN from serving, neighbor and scanned strengths and their
 * ARFCNs. Each receive handler passes its value into one shared helper and sets a pending flag.
 * When the element is null or out of context, the handler passes an invalid value or null instead.
 * Output is deferred to OnFinalCompose2, which emits only if a handler has run since the previous
 * emission. The helper's per-ARFCN map then decides between Create with that map and
 * CreateOutOfContext.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.Refinement.Shared.RadioMeasurement
{
[ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.GsmMeasurementReport)]
[ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.GsmScannedArfcn)]
[ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Decoder)]
[ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.GsmServingSignalStrengthFull)]
[ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.GsmServingSignalStrengthSub)]
[ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.GsmNeighborSignalStrength)]
[ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.GsmScannedSignalStrength)]
[ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.CurrentArfcn)]
[ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.GsmNeighborArfcn)]
public sealed class ChannelSignalStrengthComposer : NORRIRA.InformationElement.ChannelSignalStrengthComposer
{
    /// <summary>
    /// Collects the latest input of every kind across separate elements. One instance lives for the
    /// whole life of the composer and is created in the constructor.
    /// </summary>
    private readonly NORRIRA.InformationElement.ChannelSignalStrengthHelper helper;

    /// <summary>
    /// Every handler sets this flag. OnFinalCompose2 clears it before creating, so several elements
    /// arriving between final compose calls lead to a single output.
    /// </summary>
    private bool updateChannelSignalStrength;

    /// <summary>
    /// Registers seven receive branches, one for each input element kind. Each branch filters on
    /// the element identity and dispatches to its handler.
    /// </summary>
    protected override IComposerTask OnActivate()
    {
        var tasks = new IComposerTask[7];
        tasks[0] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmServingSignalStrengthFull>(delegate(IIdentifiable ie)
        {
            return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.GsmServingSignalStrengthFull);
        }, OnGsmServingSignalStrengthFull);
        tasks[1] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmServingSignalStrengthSub>(delegate(IIdentifiable ie)
        {
            return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.GsmServingSignalStrengthSub);
        }, OnGsmServingSignalStrengthSub);
        tasks[2] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmNeighborSignalStrength>(delegate(IIdentifiable ie)
        {
            return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.GsmNeighborSignalStrength);
        }, OnGsmNeighborSignalStrength);
        tasks[3] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmScannedSignalStrength>(delegate(IIdentifiable ie)
        {
            return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.GsmScannedSignalStrength);
        }, OnGsmScannedSignalStrength);
        tasks[4] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.CurrentArfcn>(delegate(IIdentifiable ie)
        {
            return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.CurrentArfcn);
        }, OnCurrentArfcn);
        tasks[5] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmNeighborArfcn>(delegate(IIdentifiable ie)
        {
            return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.GsmNeighborArfcn);
        }, OnGsmNeighborArfcn);
        tasks[6] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmScannedArfcn>(delegate(IIdentifiable ie)
        {
            return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.GsmScannedArfcn);
        }, OnGsmScannedArfcn);
        return ComposerTaskBuilder.Choice(tasks);
    }

    /// <summary>
    /// The base class runs first. After that, nothing is produced unless some input changed since
    /// the last output.
    /// </summary>
    protected override void OnFinalCompose2(IIdentifiable producerInput)
    {
        base.OnFinalCompose2(producerInput);
        if (!updateChannelSignalStrength)
        {
            return;
        }
        // The flag is cleared before creating the output, so it is already reset whichever branch
        // CheckInContextAndCreate takes.
        updateChannelSignalStrength = false;
        CheckInContextAndCreate(producerInput.UtcTime);
    }

    /// <summary>
    /// Returns a new composer with its own empty helper and a cleared flag, so no state is shared
    /// with this instance.
    /// </summary>
    protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
    {
        return new ChannelSignalStrengthComposer();
    }

    private void OnGsmServingSignalStrengthFull(NORRIRA.InformationElement.GsmServingSignalStrengthFull ie)
    {
        // Out-of-context input is not ignored. It replaces the stored full serving strength with
        // InvalidValue instead of leaving the earlier reading in the helper.
        helper.SetServingSignalStrengthFull(ie.IsNotNullAndInContext() ? ie.Value : GsmSignalStrength.InvalidValue);
        updateChannelSignalStrength = true;
    }

    private void OnGsmServingSignalStrengthSub(NORRIRA.InformationElement.GsmServingSignalStrengthSub ie)
    {
        helper.SetServingSignalStrengthSub(ie.IsNotNullAndInContext() ? ie.Value : GsmSignalStrength.InvalidValue);
        updateChannelSignalStrength = true;
    }

    private void OnGsmNeighborSignalStrength(NORRIRA.InformationElement.GsmNeighborSignalStrength ie)
    {
        // List-valued inputs, meaning neighbor and scanned strengths and ARFCNs, are cleared to
        // null rather than to an invalid value.
        helper.SetNeighborSignalStrength(ie.IsNotNullAndInContext() ? ie.Value : null);
        updateChannelSignalStrength = true;
    }

    private void OnGsmScannedSignalStrength(NORRIRA.InformationElement.GsmScannedSignalStrength ie)
    {
        helper.SetScannedSignalStrength(ie.IsNotNullAndInContext() ? ie.Value : null);
        updateChannelSignalStrength = true;
    }

    private void OnCurrentArfcn(NORRIRA.InformationElement.CurrentArfcn ie)
    {
        // The serving ARFCN follows the same rule as the serving strengths and falls back to
        // GsmArfcn.InvalidValue.
        helper.SetServingArfcn(ie.IsNotNullAndInContext() ? ie.Value : GsmArfcn.InvalidValue);
        updateChannelSignalStrength = true;
    }

    private void OnGsmNeighborArfcn(NORRIRA.InformationElement.GsmNeighborArfcn ie)
    {
        helper.SetNeighborArfcn(ie.IsNotNullAndInContext() ? ie.Value : null);
        updateChannelSignalStrength = true;
    }

    private void OnGsmScannedArfcn(NORRIRA.InformationElement.GsmScannedArfcn ie)
    {
        helper.SetScannedArfcn(ie.IsNotNullAndInContext() ? ie.Value : null);
        updateChannelSignalStrength = true;
    }

    /// <summary>
    /// Example: if the helper's map has no entries, the output is marked out of context. With one
    /// or more entries, the whole map is passed to Create with the producer input's time.
    /// </summary>
    private void CheckInContextAndCreate(UtcTime utcTime)
    {
        var signalStrengthPerArfcn = helper.SignalStrengthPerArfcn;
        if (signalStrengthPerArfcn.Count > 0)
        {
            Create(utcTime, signalStrengthPerArfcn);
            return;
        }
        CreateOutOfContext(utcTime);
    }

    /// <summary>
    /// The helper is created here, and OnCreateDefault reaches this constructor, so every composer
    /// instance owns its own helper.
    /// </summary>
    public ChannelSignalStrengthComposer()
    {
        helper = new NORRIRA.InformationElement.ChannelSignalStrengthHelper();
    }
}
}
