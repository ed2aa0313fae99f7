/*
 * Keeps the current VoIP speech codec and resets the calculator and codec when a VoIP call ends,
 * normally or with an error. BaseComposerTask receives SpeechCodec, VoipEnd and VoipError. An
 * in-context codec is stored; an out-of-context codec or either end event calls Reset. Reset
 * clears the state and then calls CreateAmrCodecUsageDownlinkOutOfContext.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;



namespace NORRIRA.Refinement.Shared
{
    [Obsolete("Replaced by new extended AmrCodecUsageDownlinkComposer")]
    [ComposerDependencyAttribute(InformationElementIdentity.VoipEnd)]
    [ComposerDependencyAttribute(InformationElementIdentity.VoipError)]
    [ComposerDependencyAttribute(InformationElementIdentity.SpeechCodec)]
    public abstract class AmrCodecUsageDownlinkComposerVoip : NORRIRA.InformationElement.AmrCodecUsageDownlinkComposer
    {

	#region Private fields

	private SpeechCodecValue? m_currentSpeechCodec;

	#endregion

	#region Protected properties

	/// <summary>
	/// There is no CallDomain handler here, so a new call does not reset this composer's state.
	/// Only the end, error or out-of-context codec events do.
	/// </summary>
	protected virtual IComposerTask BaseComposerTask
	{
	    get
	    {
		return
		    ComposerTaskBuilder.Choice(
			// Relevant when PS NSA VoIP...
			ComposerTaskBuilder.Receive<SpeechCodec>(
			    ie => ie.IsInformationElement(InformationElementIdentity.SpeechCodec),
			    OnSpeechCodec),

			// Reset when VoIP call ended
			ComposerTaskBuilder.Receive<VoipEnd>(
			    ie => ie.IsInformationElement(InformationElementIdentity.VoipEnd),
			    (VoipEnd ie) => { Reset(ie.UtcTime); }),

			// Reset when VoIP call has ended with an error
			ComposerTaskBuilder.Receive<VoipError>(
			    ie => ie.IsInformationElement(InformationElementIdentity.VoipError),
			    (VoipError ie) => { Reset(ie.UtcTime); }));
	    }
	}

	#endregion

	#region Protected methods

	/// <summary>
	/// The calculator and codec are cleared before the out-of-context value is created, so nothing
	/// from the ended call remains.
	/// </summary>
	protected void Reset(UtcTime utcTime)
	{
	    AmrCodecUsageCalculator.Clear();
	    m_currentSpeechCodec = null;
	    CreateAmrCodecUsageDownlinkOutOfContext(utcTime);
	}

	#endregion

	#region Protected properties

	/// <summary>
	/// Read-only; only this class writes the backing field.
	/// </summary>
	protected SpeechCodecValue? CurrentSpeechCodec
	{
	    get
	    {
		return m_currentSpeechCodec;
	    }
	}

	#endregion

	#region Private methods

	/// <summary>
	/// An out-of-context codec is handled the same way as the end of a call.
	/// </summary>
	private void OnSpeechCodec(SpeechCodec ie)
	{
	    if (ie.InContext)
	    {
		m_currentSpeechCodec = ie.Codec;
	    }
	    else
	    {
		Reset(ie.UtcTime);
	    }
	}

	#endregion

    }
}
