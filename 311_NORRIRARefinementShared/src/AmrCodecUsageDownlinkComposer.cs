/*
 * Keeps downlink AMR codec usage in step with the call's signalling events. Two handler sets serve
 * circuit-switched and VoIP calls, and a derived composer picks one or combines them. Each GSM or
 * WCDMA downlink vector clears the inherited AmrCodecUsageCalculator, refills it from that vector
 * alone, and then calls CreateAmrCodecUsageFromCalculator. A new call domain, a decoded release or
 * release complete, or an out-of-context speech codec calls Reset. Reset clears the calculator and
 * the current speech codec and then calls CreateAmrCodecUsageDownlinkOutOfContext.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;



namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Each identity listed here matches an IE or message that one of the handlers below filters
    /// for.
    /// </summary>
    [ComposerDependencyAttribute(InformationElementIdentity.GsmAmrBlockDownlinkVector)]
    [ComposerDependencyAttribute(MessageIdentity.ReleaseComplete)]
    [ComposerDependencyAttribute(InformationElementIdentity.SpeechCodec)]
    [ComposerDependencyAttribute(InformationElementIdentity.CallDomain)]
    [ComposerDependencyAttribute(MessageIdentity.Release)]
    [ComposerDependencyAttribute(InformationElementIdentity.WcdmaDtxVectorDownlink)]
    public abstract class AmrCodecUsageDownlinkComposer : NORRIRA.InformationElement.AmrCodecUsageDownlinkComposer
    {

	#region Private fields

	/// <summary>
	/// Holds the codec from the last in-context SpeechCodec IE. Every Reset sets it back to null.
	/// </summary>
	private SpeechCodecValue? m_currentSpeechCodec;

	#endregion

	#region Protected properties

	/// <summary>
	/// Virtual, so derived composers can replace or extend it. Each access builds a new Choice task
	/// from the builder calls.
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

		    // Relevant when UMTS
		    ComposerTaskBuilder.Receive<WcdmaDtxVectorDownlink>(
		    ie => ie.IsInformationElement(InformationElementIdentity.WcdmaDtxVectorDownlink),
			OnWcdmaDtxVectorDownlink),

		    // Relevant when GSM and AMR
		    ComposerTaskBuilder.Receive<GsmAmrBlockDownlinkVector>(
			ie => ie.IsInformationElement(InformationElementIdentity.GsmAmrBlockDownlinkVector),
			OnGsmAmrBlockDownlinkVector));
	    }
	}

	/// <summary>
	/// This set does not receive the downlink vector IEs. In VoIP the calculator is therefore
	/// changed only by Reset, and CurrentSpeechCodec is the codec data this class collects.
	/// </summary>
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
	/// Both pieces of state are cleared before the out-of-context value is created at utcTime.
	/// </summary>
	protected void Reset(UtcTime utcTime)
	{
	    AmrCodecUsageCalculator.Clear();
	    CurrentSpeechCodec = null;
	    CreateAmrCodecUsageDownlinkOutOfContext(utcTime);
	}

	#endregion

	#region Protected properties

	/// <summary>
	/// The setter is private, so derived classes can read the codec but only this class's handlers
	/// change it.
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
	/// Only a release that decodes resets the state; if decoding fails, the codec and calculator
	/// stay as they were.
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
	/// The calculator is cleared for every vector, so usage is never carried over from an earlier
	/// vector. An out-of-context IE still reaches CreateAmrCodecUsageFromCalculator, with the
	/// calculator empty.
	/// </summary>
	private void OnWcdmaDtxVectorDownlink(WcdmaDtxVectorDownlink ie)
	{
	    AmrCodecUsageCalculator.Clear();

	    if (ie.InContext)
	    {
		WcdmaDtxVector v = ie.Value;

		if (v.Count > 0)
		{
		    for (int i = 0; i < v.Count; i++)
		    {
			AmrCodecUsageCalculator.AddCodec(v[i].SpeechType);
		    }
		}
	    }

	    CreateAmrCodecUsageFromCalculator(ie.UtcTime);
	}

	/// <summary>
	/// Only sent blocks that carry an AMR header, on the correct timeslot, add a codec. For
	/// example, the items [header sent, header not sent, other type sent] add exactly one codec. An
	/// invalid IE leaves the calculator empty.
	/// </summary>
	private void OnGsmAmrBlockDownlinkVector(GsmAmrBlockDownlinkVector ie)
	{
	    AmrCodecUsageCalculator.Clear();

	    if (ie.IsValid())
	    {
		if (ie.Value.CorrectTimeslot)
		{
		    foreach (var item in ie.Value.Items)
		    {
			if ((item.BlockType == AmrBlockTypeIndicationValue.AmrHeader) && item.SentRadioBlock)
			{
			    AmrCodecUsageCalculator.AddCodec(item.AmrCodec);
			}
		    }
		}
	    }

	    CreateAmrCodecUsageFromCalculator(ie.UtcTime);
	}

	/// <summary>
	/// An in-context IE only stores its codec. An out-of-context IE runs a full Reset.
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
