/*
 * Tracks the speech codecs currently in use and those the platform supports, and reports a
 * speech-codec-control change whenever the two lists differ. A set request overwrites only the
 * current list, a successful get response overwrites both lists and then reports, and a successful
 * set response reports using whatever lists are held. Both lists live on the instance and persist
 * between messages. As a result, a set response compares the requested codecs with the supported
 * list from the latest get response, or with an empty list if none has arrived.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.ActiveSet;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.MsBehavior
{
	/// <summary>
	/// Specialized Composer responsible of MobileBehavior, Speech Codec Control creation.
	/// </summary>
	[ComposerDependency((MessageIdentity)21805)]
	[ComposerDependency((MessageIdentity)21802)]
	[ComposerDependency((MessageIdentity)21803)]
	[ComposerProducerIdentity((ProducerIdentity)4082)]
	public class SpeechCodecControlComposer : global::NORRIRA.Refinement.Shared.SpeechCodecControlComposer
	{
		/// <summary>
		/// Both lists keep codecs in the order received, which matters because UpdateMobileBehavior
		/// compares them position by position.
		/// </summary>
		private readonly List<SpeechCodecControlType> codecCurrent = new List<SpeechCodecControlType>();
		private readonly List<SpeechCodecControlType> codecSupported = new List<SpeechCodecControlType>();

		/// <summary>
		/// Creates and activates the queue of tasks that handles all inbound messages.
		/// This method is invoked as a result of InitializeAsync.
		/// </summary>
		/// <returns>
		/// Reference to activated composer task.
		/// </returns>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(BaseComposerTask, ComposerTaskBuilder.Receive<QualcommNorriraSpeechCodecSetRequest>(msg => msg.IsMessage((MessageIdentity)21802), OnQualcommNorriraSpeechCodecSetRequest), ComposerTaskBuilder.Receive<QualcommNorriraSpeechCodecSetResponse>(msg => msg.IsMessage((MessageIdentity)21803), OnQualcommNorriraSpeechCodecSetResponse), ComposerTaskBuilder.Receive<QualcommNorriraSpeechCodecGetResponse>(msg => msg.IsMessage((MessageIdentity)21805), OnQualcommNorriraSpeechCodecGetResponse));
		}

		/// <summary>
		/// Composer Factory Default. Needed to create new instances of this composer.
		/// </summary>
		/// <returns>
		/// Reference to created composer.
		/// </returns>
		protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new SpeechCodecControlComposer();
		}

		private void OnQualcommNorriraSpeechCodecSetRequest(QualcommNorriraSpeechCodecSetRequest msg)
		{
			if (msg.TryDecodeMessage())
			{
				codecCurrent.Clear();
				// Only decoding is checked here, not a result code; a zero list length leaves the
				// current list empty after the clear instead of keeping older codecs.
				if (msg.CODECS.CodecListLen > 0)
				{
					foreach (byte step in msg.CODECS.Optionalcodec)
					{
						codecCurrent.Add((SpeechCodecControlType)step);
					}
				}
			}
		}

		private void OnQualcommNorriraSpeechCodecSetResponse(QualcommNorriraSpeechCodecSetResponse msg)
		{
			// A nonzero result code ignores the response, but the codecs stored by the preceding
			// set request remain as the current list.
			if (msg.TryDecodeMessage() && msg.result.code == 0)
			{
				UpdateMobileBehavior(msg.UtcTime);
			}
		}

		private void OnQualcommNorriraSpeechCodecGetResponse(QualcommNorriraSpeechCodecGetResponse msg)
		{
			if (msg.TryDecodeMessage() && msg.result.code == 0)
			{
				codecSupported.Clear();
				if (msg.PLATFORM.CodecListLen > 0)
				{
					foreach (byte item in msg.PLATFORM.Optionalcodec)
					{
						codecSupported.Add((SpeechCodecControlType)item);
					}
				}
				// The current list is refilled from this same response, so the comparison that
				// follows uses one consistent snapshot.
				codecCurrent.Clear();
				if (msg.CURRENT.CodecListLen > 0)
				{
					foreach (byte step in msg.CURRENT.Optionalcodec)
					{
						codecCurrent.Add((SpeechCodecControlType)step);
					}
				}
				UpdateMobileBehavior(msg.UtcTime);
			}
		}

		private void UpdateMobileBehavior(UtcTime time)
		{
			// The lists differ if their counts differ or any position holds a different codec; the
			// loop runs only when the counts match, so indexing both lists up to
			// codecSupported.Count stays in range. For example, supported [A, B] against current
			// [B, A] differs at index 0 and reports a change.
			bool flag = Enumerable.Count((IEnumerable<SpeechCodecControlType>)codecCurrent) != Enumerable.Count((IEnumerable<SpeechCodecControlType>)codecSupported);
			if (!flag)
			{
				for (int i = 0; i < codecSupported.Count; i++)
				{
					if (codecCurrent[i] != codecSupported[i])
					{
						flag = true;
						break;
					}
				}
			}
			if (flag)
			{
				CreateIfChanged(time, 2);
			}
			else
			{
				// Identical lists, including two empty ones, produce an out-of-context record
				// instead of a change.
				CreateOutOfContext(time);
			}
		}
	}
}
