/*
 * Tracks the uplink speech codec context and emits uplink AMR codec usage as out of context
 * whenever a call starts or ends. For circuit-switched calls it resets on call domain, release and
 * release complete. It passes each GsmChannelMode IE to the abstract OnGsmChannelMode, which
 * derived classes implement. For VoIP it stores in-context speech codecs and resets on
 * out-of-context ones or a new call domain. Reset clears the inherited calculator and the current
 * codec and then calls CreateAmrCodecUsageUplinkOutOfContext.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;



namespace NORRIRA.Refinement.Shared
{
    [ComposerDependencyAttribute(InformationElementIdentity.GsmChannelMode)]
    [ComposerDependencyAttribute(MessageIdentity.ReleaseComplete)]
    [ComposerDependencyAttribute(InformationElementIdentity.SpeechCodec)]
    [ComposerDependencyAttribute(InformationElementIdentity.CallDomain)]
    [ComposerDependencyAttribute(MessageIdentity.Release)]
    public abstract class AmrCodecUsageUplinkComposer : NORRIRA.InformationElement.AmrCodecUsageUplinkComposer
    {

	#region Private fields

	private SpeechCodecValue? m_currentSpeechCodec;

	#endregion

	#region Protected properties

	/// <summary>
	/// Unlike the downlink version, this set has no vector handler. Uplink data from GSM comes only
	/// through OnGsmChannelMode.
	/// </summary>
	protected virtual IComposerTask SharedComposerTaskCircuitSwitched
	{
	    get
	    {
		return ComposerTaskBuilder.Choice(

		    // Reset when new call
		    ComposerTaskBuilder.Receive<CallDomain>(
			ie => ie.IsInformationElement(InformationElementIdentity.CallDomain),
			OnCallDomain),

		    // Reset when release
		    ComposerTaskBuilder.Receive<Release>(
			msg => msg.IsMessage(MessageIdentity.Release),
			OnReleaseMessage),

		    // Reset when release complete
		    ComposerTaskBuilder.Receive<ReleaseComplete>(
			msg => msg.IsMessage(MessageIdentity.ReleaseComplete),
			OnReleaseCompleteMessage),

		    // Relevant when GSM...
		    ComposerTaskBuilder.Receive<GsmChannelMode>(
			ie => ie.IsInformationElement(InformationElementIdentity.GsmChannelMode),
			OnGsmChannelMode));
	    }
	}

	protected virtual IComposerTask SharedComposerTaskVoip
	{
	    get
	    {
		return ComposerTaskBuilder.Choice(
		    // Relevant when VoIP
		    ComposerTaskBuilder.Receive<SpeechCodec>(
			ie => ie.IsInformationElement(InformationElementIdentity.SpeechCodec),
			OnSpeechCodec),

		    // Reset when new call
		    ComposerTaskBuilder.Receive<CallDomain>(
			ie => ie.IsInformationElement(InformationElementIdentity.CallDomain),
			OnCallDomain));
	    }
	}

	#endregion

	#region Protected methods

	/// <summary>
	/// Derived classes decide how a GSM channel mode affects the calculator. They can use Reset and
	/// CurrentSpeechCodec.
	/// </summary>
	protected abstract void OnGsmChannelMode(GsmChannelMode ie);

	/// <summary>
	/// The order matters: the state is cleared first, so the out-of-context value created at
	/// utcTime follows an empty calculator and a null codec.
	/// </summary>
	protected void Reset(UtcTime utcTime)
	{
	    AmrCodecUsageCalculator.Clear();
	    CurrentSpeechCodec = null;
	    CreateAmrCodecUsageUplinkOutOfContext(utcTime);
	}

	#endregion

	#region Protected properties

	/// <summary>
	/// The private setter keeps writes inside this class; derived classes, including
	/// OnGsmChannelMode, can only read it.
	/// </summary>
	protected SpeechCodecValue? CurrentSpeechCodec
	{
	    get
	    {
		return m_currentSpeechCodec;
	    }
	    private set
	    {
		m_currentSpeechCodec = value;
	    }
	}

	#endregion

	#region Private methods

	private void OnCallDomain(CallDomain ie)
	{
	    Reset(ie.UtcTime);
	}

	/// <summary>
	/// A release that fails to decode leaves the state unchanged.
	/// </summary>
	private void OnReleaseMessage(Release msg)
	{
	    if (msg.TryDecodeMessage())
	    {
		Reset(msg.UtcTime);
	    }
	}

	private void OnReleaseCompleteMessage(ReleaseComplete msg)
	{
	    if (msg.TryDecodeMessage())
	    {
		Reset(msg.UtcTime);
	    }
	}

	/// <summary>
	/// An in-context IE replaces the stored codec. An out-of-context IE clears everything through
	/// Reset.
	/// </summary>
	private void OnSpeechCodec(SpeechCodec ie)
	{
	    if (ie.InContext)
	    {
		CurrentSpeechCodec = ie.Codec;
	    }
	    else
	    {
		Reset(ie.UtcTime);
	    }
	}

	#endregion

    }
}
