/*
 * Three refinement composers that turn incoming information elements into derived GSM
 * measurements. Each signal-strength composer listens for one serving signal strength element and
 * for mode elements. Its mode handler keeps the latest mode in a private field. Its signal handler
 * emits a value only while that stored mode is GSM 900, 1800, 1900 or dual mode, so the arrival
 * order of mode and signal elements decides what is produced. The abstract power control level
 * composer caches the latest mode, radio technology and frequency band elements for subclasses,
 * and marks its two outputs out of context on other modes and on valid cell changes.
 */
namespace NORRIRA.Refinement.Shared {
/// <summary>
/// The dependency identities listed here are the same two element identities that the Receive
/// filters in OnActivate check for.
/// </summary>
[NORRIRA.Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InformationElementGsmServingSignalStrengthFull)]
[NORRIRA.Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InformationElementMode)]
[NORRIRA.Refinement.Composer.ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Refinement)]
public sealed class GsmSignalStrengthFullInServiceComposer : NORRIRA.InformationElement.GsmSignalStrengthFullInServiceComposer {
public GsmSignalStrengthFullInServiceComposer() : base() {
}

/// <summary>
/// Builds a choice of two receive tasks. Each task is filtered by element identity and routed to
/// its own handler below.
/// </summary>
protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate() {
return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(new NORRIRA.Refinement.Composer.IComposerTask[] {
NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmServingSignalStrengthFull>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.InformationElementGsmServingSignalStrengthFull), OnGsmServingSignalStrengthFull),
NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.Mode>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.InformationElementMode), OnMode)
});
}

/// <summary>
/// Returns a fresh instance whose mode field holds the enum's default value rather than any
/// received mode.
/// </summary>
protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault() {
return new GsmSignalStrengthFullInServiceComposer();
}

/// <summary>
/// A valid element is emitted with its time and value only under one of the four GSM modes;
/// otherwise it is silently dropped. An invalid element always yields an out-of-context entry,
/// whatever the mode. For example, a valid GSM 1800 mode followed by a valid strength calls Create,
/// while an invalid mode followed by a valid strength produces nothing at all.
/// </summary>
private void OnGsmServingSignalStrengthFull(NORRIRA.InformationElement.GsmServingSignalStrengthFull ie) {
if (ie.IsValid()) {
if ((CurrentMode == NORRIRA.Business.ModeValue.ModeGsm900) || (CurrentMode == NORRIRA.Business.ModeValue.ModeGsm1800) || (CurrentMode == NORRIRA.Business.ModeValue.ModeGsm1900) || (CurrentMode == NORRIRA.Business.ModeValue.ModeDualMode)) {
base.Create(ie.UtcTime, ie.Value);
}
} else {
base.CreateOutOfContext(ie.UtcTime);
}
}

private void OnMode(NORRIRA.InformationElement.Mode ie) {
if (ie.IsValid()) {
// A valid mode replaces the stored one, whether or not it is a GSM mode.
CurrentMode = ie.Value;
} else {
// An invalid mode resets to undefined, so later valid signal elements are dropped rather than
// reported under a stale mode.
CurrentMode = NORRIRA.Business.ModeValue.ModeUndefined;
}
}

/// <summary>
/// Plain wrapper over m_CurrentMode with no checks. Only OnMode writes it.
/// </summary>
private NORRIRA.Business.ModeValue CurrentMode {
get {
return m_CurrentMode;
}
set {
m_CurrentMode = value;
}
}
private NORRIRA.Business.ModeValue m_CurrentMode;
}
}

namespace NORRIRA.Refinement.Shared {
/// <summary>
/// Same logic as the full-strength composer above, applied to the sub signal strength element.
/// </summary>
[NORRIRA.Refinement.Composer.ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Refinement)]
[NORRIRA.Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InformationElementGsmServingSignalStrengthSub)]
[NORRIRA.Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InformationElementMode)]
public sealed class GsmSignalStrengthSubInServiceComposer : NORRIRA.InformationElement.GsmSignalStrengthSubInServiceComposer {
public GsmSignalStrengthSubInServiceComposer() : base() {
}

protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate() {
return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(new NORRIRA.Refinement.Composer.IComposerTask[] {
NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmServingSignalStrengthSub>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.InformationElementGsmServingSignalStrengthSub), OnGsmServingSignalStrengthSub),
NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.Mode>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.InformationElementMode), OnMode)
});
}

protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault() {
return new GsmSignalStrengthSubInServiceComposer();
}

/// <summary>
/// A valid sub strength is emitted only under a GSM or dual mode. An invalid one is always marked
/// out of context at its time.
/// </summary>
private void OnGsmServingSignalStrengthSub(NORRIRA.InformationElement.GsmServingSignalStrengthSub ie) {
if (ie.IsValid()) {
if ((CurrentMode == NORRIRA.Business.ModeValue.ModeGsm900) || (CurrentMode == NORRIRA.Business.ModeValue.ModeGsm1800) || (CurrentMode == NORRIRA.Business.ModeValue.ModeGsm1900) || (CurrentMode == NORRIRA.Business.ModeValue.ModeDualMode)) {
base.Create(ie.UtcTime, ie.Value);
}
} else {
base.CreateOutOfContext(ie.UtcTime);
}
}

private void OnMode(NORRIRA.InformationElement.Mode ie) {
if (ie.IsValid()) {
CurrentMode = ie.Value;
} else {
// Resetting to undefined on an invalid mode stops later valid sub values from being emitted until
// a valid GSM mode arrives.
CurrentMode = NORRIRA.Business.ModeValue.ModeUndefined;
}
}

private NORRIRA.Business.ModeValue CurrentMode {
get {
return m_CurrentMode;
}
set {
m_CurrentMode = value;
}
}
private NORRIRA.Business.ModeValue m_CurrentMode;
}
}

namespace NORRIRA.Refinement.Shared {
/// <summary>
/// Abstract base that holds shared input state and out-of-context handling. Subclasses supply the
/// actual power control level values.
/// </summary>
[NORRIRA.Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InformationElementMode)]
[NORRIRA.Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InformationElementFrequencyBandTch)]
[NORRIRA.Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InformationElementGsmCellChange)]
[NORRIRA.Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InformationElementRadioTechnology)]
[NORRIRA.Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InformationElementFrequencyBand)]
public abstract class MsPowerControlLevelComposer : NORRIRA.InformationElement.MsPowerControlLevelComposer {
protected MsPowerControlLevelComposer() : base() {
}

/// <summary>
/// A new five-way choice is built on each get. Subclasses can override it or combine it with their
/// own receive tasks, and it routes every element kind listed in the dependencies above.
/// </summary>
protected virtual NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask {
get {
return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(new NORRIRA.Refinement.Composer.IComposerTask[] {
NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.Mode>(x => x.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.InformationElementMode), OnMode),
NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(x => x.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.InformationElementRadioTechnology), OnRadioTechnology),
NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.FrequencyBand>(x => x.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.InformationElementFrequencyBand), OnFrequencyBand),
NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.FrequencyBandTch>(x => x.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.InformationElementFrequencyBandTch), OnFrequencyBandTch),
NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmCellChange>(x => x.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.InformationElementGsmCellChange), OnGsmCellChange)
});
}
}

/// <summary>
/// Prefers the traffic channel band when asked and valid, otherwise falls back to the general band.
/// For example, tryTch true with a null or invalid TCH band but a valid band returns the general
/// band. With tryTch false, the TCH band is ignored. If neither is valid, the result is null, which
/// callers must handle.
/// </summary>
protected NORRIRA.Business.PairedBand GetFrequencyBand(bool tryTch) {
NORRIRA.Business.PairedBand result = null;
if (tryTch && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestFrequencyBandTch)) {
result = LatestFrequencyBandTch.Value;
} else if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestFrequencyBand)) {
result = LatestFrequencyBand.Value;
}
return result;
}

/// <summary>
/// The cached elements are stored exactly as received, including invalid ones, so readers must
/// check validity themselves, as GetFrequencyBand does. The setters are private, so only the
/// handlers below change them.
/// </summary>
protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology {
get {
return m_latestRadioTechnology;
}
private set {
m_latestRadioTechnology = value;
}
}
private NORRIRA.InformationElement.RadioTechnology m_latestRadioTechnology;

protected NORRIRA.InformationElement.FrequencyBandTch LatestFrequencyBandTch {
get {
return m_latestFrequencyBandTch;
}
private set {
m_latestFrequencyBandTch = value;
}
}
private NORRIRA.InformationElement.FrequencyBandTch m_latestFrequencyBandTch;

protected NORRIRA.InformationElement.FrequencyBand LatestFrequencyBand {
get {
return m_latestFrequencyBand;
}
private set {
m_latestFrequencyBand = value;
}
}
private NORRIRA.InformationElement.FrequencyBand m_latestFrequencyBand;

protected NORRIRA.InformationElement.Mode LatestMode {
get {
return m_latestMode;
}
private set {
m_latestMode = value;
}
}
private NORRIRA.InformationElement.Mode m_latestMode;

private void OnMode(NORRIRA.InformationElement.Mode ie) {
// The mode is cached before any check, so LatestMode can hold an invalid or out-of-context mode.
LatestMode = ie;
if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)) {
// Only an in-context GSM 900, GSM 1800, GSM 1900 or dual mode value returns early. Any other mode, or an
// out-of-context one, marks both the power control level and the commanded level out of context at
// the mode's time.
if ((ie.Value == NORRIRA.Business.ModeValue.ModeGsm900) || (ie.Value == NORRIRA.Business.ModeValue.ModeGsm1800) || (ie.Value == NORRIRA.Business.ModeValue.ModeGsm1900) || (ie.Value == NORRIRA.Business.ModeValue.ModeDualMode)) {
return;
}
}
base.CreateMsPowerControlLevelOutOfContext(ie.UtcTime);
base.CreateMsPowerControlLevelCommandedOutOfContext(ie.UtcTime);
}

private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie) {
// Radio technology is only cached here; any use of it is left to subclasses.
LatestRadioTechnology = ie;
}

private void OnFrequencyBand(NORRIRA.InformationElement.FrequencyBand ie) {
LatestFrequencyBand = ie;
}

private void OnFrequencyBandTch(NORRIRA.InformationElement.FrequencyBandTch ie) {
LatestFrequencyBandTch = ie;
}

/// <summary>
/// A valid cell change calls StoreFallback and then marks both the power control level and the
/// commanded level out of context at the change time. An invalid cell change instead calls
/// RestoreFallback with its time.
/// </summary>
private void OnGsmCellChange(NORRIRA.InformationElement.GsmCellChange ie) {
if (ie.IsValid()) {
base.StoreFallback();
base.CreateMsPowerControlLevelOutOfContext(ie.UtcTime);
base.CreateMsPowerControlLevelCommandedOutOfContext(ie.UtcTime);
} else {
base.RestoreFallback(ie.UtcTime);
}
}
}
}
