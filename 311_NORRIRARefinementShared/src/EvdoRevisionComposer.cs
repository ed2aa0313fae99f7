/*
 * Works out the EV-DO revision (Rel0, RevA or RevB) from overhead messages and reports it through
 * CreateIfChanged. Sector parameters messages clear four capability flags and then set some of
 * them again from their optional fields. Quick config messages can only add the RPC count flag.
 * After either message decodes, EvdoRevisionCheck maps the current flags to a revision. Equipment
 * disconnect, or any valid radio technology other than Evdo, marks the state out of context. The
 * latest radio technology element is kept for derived classes.
 */
#region Using Directives

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

using EvdoRevisionComposerBase = NORRIRA.InformationElement.EvdoRevisionComposer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

#endregion

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(MessageIdentity.EvdoOverheadMessagesProtocolQuickConfig)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	[ComposerDependency(MessageIdentity.EvdoOverheadMessagesProtocolSectorParameters)]
	public abstract class EvdoRevisionComposer : EvdoRevisionComposerBase
	{
		/// <summary>
		/// This flag is set only by quick config and cleared only by sector parameters. Once a
		/// quick config sets it, it stays true until the next sector parameters message.
		/// </summary>
		private bool rpcCount127To64Included;
		/// <summary>
		/// The last three flags are written only by sector parameters handling, which clears them
		/// before each decode.
		/// </summary>
		private bool routeUpdateTriggerCodeIncluded;
		private bool fpdchSupportIncluded;
		private bool sectorMultiCarrierCapable;

		protected IComposerTask BaseComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<EvdoOverheadMessagesProtocolSectorParameters>
					(
						msg => msg.IsMessage(MessageIdentity.EvdoOverheadMessagesProtocolSectorParameters),
						OnEvdoOverheadMessagesProtocolSectorParameters
					),
					ComposerTaskBuilder.Receive<EvdoOverheadMessagesProtocolQuickConfig>
					(
						msg => msg.IsMessage(MessageIdentity.EvdoOverheadMessagesProtocolQuickConfig),
						OnEvdoOverheadMessagesProtocolQuickConfig
					),
					ComposerTaskBuilder.Receive<RadioTechnology>
					(
						ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
						OnRadioTechnology
					),
					ComposerTaskBuilder.Receive<EquipmentDisconnect>
					(
						ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
						OnEquipmentDisconnect
					)
				);
			}
		}

		/// <summary>
		/// Holds the last radio technology element received, whether or not it was valid.
		/// </summary>
		protected RadioTechnology LatestRadioTechnology
		{
			get; private set;
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}

		private void OnRadioTechnology(RadioTechnology ie)
		{
			// Only a valid value can put the state out of context. Any valid value other than
			// Evdo does so.
			if (RadioTechnology.IsNotNullAndIsValid(ie))
			{
				// Invalid elements skip this check, so they never put the state out of context,
				// but they are still stored below.
				RadioTechnologyValue radioTechnology = ie.Value;
				if (radioTechnology != RadioTechnologyValue.Evdo)
				{
					CreateOutOfContext(ie.UtcTime);
				}
			}

			LatestRadioTechnology = ie;
		}

		/// <summary>
		/// If decoding fails, the flags stay as they were and no revision is reported.
		/// </summary>
		private void OnEvdoOverheadMessagesProtocolQuickConfig(EvdoOverheadMessagesProtocolQuickConfig msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (msg.OptionalRevA != null && msg.OptionalRevA.OptionalINCL_RPCCount127To64Included != null)
				{
					rpcCount127To64Included = true;
				}
				EvdoRevisionCheck(msg.UtcTime);
			}
		}

		private void OnEvdoOverheadMessagesProtocolSectorParameters(EvdoOverheadMessagesProtocolSectorParameters msg)
		{
			// The flags are reset before the decode attempt. A sector parameters message that
			// fails to decode still clears them, including one set by an earlier quick config, and
			// reports nothing.
			rpcCount127To64Included = false;
			routeUpdateTriggerCodeIncluded = false;
			fpdchSupportIncluded = false;
			sectorMultiCarrierCapable = false;

			if (msg.TryDecodeMessage() && msg.SectorParameters != null)
			{
				// Each optional field counts only when it is present and its value is exactly 1.
				if (msg.SectorParameters.OptionalINCL_IsSectorMultiCarrierCapable != null && msg.SectorParameters.OptionalINCL_IsSectorMultiCarrierCapable.IsSectorMultiCarrierCapable == 1)
				{
					sectorMultiCarrierCapable = true;
				}
				if (msg.SectorParameters.OptionalINCL_RouteUpdateTriggerCodeIncluded != null && msg.SectorParameters.OptionalINCL_RouteUpdateTriggerCodeIncluded.RouteUpdateTriggerCodeIncluded == 1)
				{
					routeUpdateTriggerCodeIncluded = true;
				}
				if (msg.SectorParameters.OptionalFPDCHSupportedIncluded != null && msg.SectorParameters.OptionalFPDCHSupportedIncluded.FPDCHSupportedIncluded == 1)
				{
					fpdchSupportIncluded = true;
				}
				EvdoRevisionCheck(msg.UtcTime);
			}
		}

		/// <summary>
		/// Earlier checks win. For example, a multi-carrier capable sector that also has the route
		/// update trigger code gives RevB. The RPC count or route update flag alone gives RevA,
		/// FPDCH support alone also gives RevA, and no flags gives Rel0.
		/// </summary>
		private void EvdoRevisionCheck(UtcTime time)
		{
			if (sectorMultiCarrierCapable)
			{
				CreateIfChanged(time, EvdoRevisionValue.RevB);
			}
			else if (rpcCount127To64Included || routeUpdateTriggerCodeIncluded)
			{
				CreateIfChanged(time, EvdoRevisionValue.RevA);
			}
			else if (fpdchSupportIncluded)
			{
				CreateIfChanged(time, EvdoRevisionValue.RevA);
			}
			else
			{
				CreateIfChanged(time, EvdoRevisionValue.Rel0);
			}
		}
	}
}
