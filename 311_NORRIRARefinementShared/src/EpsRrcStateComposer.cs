/*
 * Tracks whether an LTE RRC connection is active, driven by decoded RRC messages and the radio
 * technology information element. Setup, reconfiguration complete and reestablishment complete
 * each report Enabled, and release reports Disabled, all stamped with the message's own UTC time
 * through CreateIfChanged from the base composer. A radio technology element that is not in
 * context or not Eutra instead marks the state out of context. SharedComposerTask combines these
 * handlers into one choice.
 */
#region Using Directives

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

using EpsRrcStateComposerBase = NORRIRA.InformationElement.EpsRrcStateComposer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

#endregion

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(MessageIdentity.LteRrcConnectionSetup)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	[ComposerDependency(MessageIdentity.LteRrcConnectionRelease)]
	[ComposerDependency(MessageIdentity.LteRrcConnectionReconfigurationComplete)]
	[ComposerDependency(MessageIdentity.LteRrcConnectionReestablishmentComplete)]
	public abstract class EpsRrcStateComposer : EpsRrcStateComposerBase
	{
		/// <summary>
		/// A new choice task is built on each read. It hands each incoming item to the receiver
		/// whose identity predicate matches, so every handler below is reached only through this
		/// task.
		/// </summary>
		protected IComposerTask SharedComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<EpsRrcConnectionSetup>
					(
						msg => msg.IsMessage(MessageIdentity.LteRrcConnectionSetup),
						OnRrcConnectionSetupMessage
					),
					ComposerTaskBuilder.Receive<EpsRrcConnectionRelease>
					(
						msg => msg.IsMessage(MessageIdentity.LteRrcConnectionRelease),
						OnRrcConnectionReleaseMessage
					),
					ComposerTaskBuilder.Receive<EpsRrcConnectionReconfigurationComplete>
					(
						msg => msg.IsMessage(MessageIdentity.LteRrcConnectionReconfigurationComplete),
						OnRrcConnectionReconfigurationCompleteMessage
					),
					ComposerTaskBuilder.Receive<EpsRrcConnectionReestablishmentComplete>
					(
						msg => msg.IsMessage(MessageIdentity.LteRrcConnectionReestablishmentComplete),
						OnRrcConnectionReestablishmentCompleteMessage
					),
					ComposerTaskBuilder.Receive<RadioTechnology>
					(
						ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
						OnRadioTechnology
					)
				);
			}
		}

		/// <summary>
		/// A connection setup means the connection is up, so the state becomes Enabled at the
		/// message's time.
		/// </summary>
		private void OnRrcConnectionSetupMessage(EpsRrcConnectionSetup msg)
		{
			CreateIfChanged(msg.UtcTime, EpsRrcStateValue.Enabled);
		}

		/// <summary>
		/// Release is the only message here that reports Disabled.
		/// </summary>
		private void OnRrcConnectionReleaseMessage(EpsRrcConnectionRelease msg)
		{
			CreateIfChanged(msg.UtcTime, EpsRrcStateValue.Disabled);
		}

		/// <summary>
		/// Completing a reconfiguration implies a live connection, so it reports Enabled like setup
		/// does.
		/// </summary>
		private void OnRrcConnectionReconfigurationCompleteMessage(EpsRrcConnectionReconfigurationComplete msg)
		{
			CreateIfChanged(msg.UtcTime, EpsRrcStateValue.Enabled);
		}

		/// <summary>
		/// A completed reestablishment reports Enabled too, so the state can return to Enabled
		/// without a fresh setup.
		/// </summary>
		private void OnRrcConnectionReestablishmentCompleteMessage(EpsRrcConnectionReestablishmentComplete msg)
		{
			CreateIfChanged(msg.UtcTime, EpsRrcStateValue.Enabled);
		}

		private void OnRadioTechnology(RadioTechnology ie)
		{
			// Two cases mark the state out of context: an element that fails the
			// not-null-and-in-context check, or an in-context value other than Eutra. An
			// in-context Eutra value changes nothing.
			if (!RadioTechnology.IsNotNullAndInContext(ie) || ie.Value != RadioTechnologyValue.Eutra)
			{
				CreateOutOfContext(ie.UtcTime);
			}
		}
	}
}
