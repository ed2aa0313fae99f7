/*
 * Publishes the EPS DRX retransmission timer from the dedicated radio resource configuration
 * carried in RRC connection setup, reconfiguration and reestablishment messages. Each of the three
 * message handlers decodes its message, takes the r8 body and hands the dedicated configuration to
 * one shared method. That method maps the raw timer code through a lookup table and passes it on
 * to be reported if changed. RRC state, radio technology and equipment disconnect elements mark
 * the value out of context when the link is not a connected LTE one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.L3;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
	/// <summary>
	/// Detects value changes for EPS DRX retransmission timer.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.Eps)]
	[ComposerDependency(InformationElementIdentity.EpsRrcState)]
	[ComposerDependency(MessageIdentity.EpsRrcConnectionSetup)]
	[ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
	[ComposerDependency(MessageIdentity.EpsRrcConnectionReestablishment)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public sealed class EpsDrxRetransmissionTimerComposer : NORRIRA.InformationElement.EpsDrxRetransmissionTimerComposer
	{
		/// <summary>
		/// Maps each decoded timer code from 0 to 7 to the value that is published; for example
		/// code 5 becomes 16. Codes outside these keys have no entry and are treated as out of
		/// context.
		/// </summary>
		private static readonly Dictionary<byte, byte> ValueLookup = new Dictionary<byte, byte>
			{
				{ 0, 1 },
				{ 1, 2 },
				{ 2, 4 },
				{ 3, 6 },
				{ 4, 8 },
				{ 5, 16 },
				{ 6, 24 },
				{ 7, 33 }
			};

		/// <summary>
		/// <see cref="IComposer.OnActivate()"/>
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			// Any one of the six receives can fire. The handlers keep no fields, so comparison
			// with the previous value is left to CreateIfChanged.
			return ComposerTaskBuilder.Choice
				(
					ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionSetup>(msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionSetup), OnEpsRrcConnectionSetup),
					ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReconfiguration>(msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration), OnEpsRrcConnectionReconfiguration),
					ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReestablishment>(msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReestablishment), OnEpsRrcConnectionReestablishment),
					ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState),
					ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
					ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
				);
		}

		/// <summary>
		/// <see cref="Composer.OnCreateDefault()"/>
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			// Returns a fresh instance; the class holds no per-instance state to copy.
			return new EpsDrxRetransmissionTimerComposer();
		}

		// 36.331 R9 5.3.3.14
		private void OnEpsRrcConnectionSetup(NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionSetup msg)
		{
			// A message that fails to decode is ignored and leaves the current value as it was.
			if (msg.TryDecodeMessage())
			{
				NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionSetup_r8_IEs r8 = msg.GetR8(); // Mended: the EPS message's own IE (L3 named the UMTS one).

				if (r8 != null)
				{
					OnradioResourceConfigDedicated(msg.UtcTime, r8.radioResourceConfigDedicated);
				}
			}
		}

		// 36.331 R9 5.3.5.3
		private void OnEpsRrcConnectionReconfiguration(NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReconfiguration msg)
		{
            if (msg.TryDecodeMessage())
            {
                NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfiguration_r8_IEs r8 = msg.GetR8();

                // The dedicated configuration is optional in a reconfiguration, so a missing one
                // is skipped here, though the shared method also tolerates null.
                if (r8 != null && r8.OptionalradioResourceConfigDedicated != null)
                {
                    OnradioResourceConfigDedicated(msg.UtcTime, r8.OptionalradioResourceConfigDedicated);
                }
            }
        }

		// 36.331 R9 5.3.7.3
		private void OnEpsRrcConnectionReestablishment(NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReestablishment msg)
		{
			if (msg.TryDecodeMessage())
			{
				NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishment_r8_IEs r8 = msg.GetR8();

                if (r8 != null)
                {
                    OnradioResourceConfigDedicated(msg.UtcTime, r8.radioResourceConfigDedicated);
                }
			}
		}

		/// <summary>
		/// Walks down through mac main config, its explicit value, drx config and the setup part.
		/// Any missing level produces nothing, so the earlier value stays in force.
		/// </summary>
		private void OnradioResourceConfigDedicated(UtcTime utcTime, NORRIRA.Decoder.Messages.L3Eps.IeRadioResourceConfigDedicated radioResourceConfigDedicated)
		{
			if (radioResourceConfigDedicated != null && radioResourceConfigDedicated.Optionalmac_MainConfig != null && radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue != null)
			{
                if (radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue.Optionaldrx_Config != null)
                {
                    NORRIRA.Decoder.Messages.L3Eps.IeDRX_Config DRXConfig = radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue.Optionaldrx_Config;

                    if (DRXConfig.Optionalsetup != null)
                    {
                        // Apparently there are messages with this out of range
                        if (ValueLookup.Keys.Contains(DRXConfig.Optionalsetup.drx_RetransmissionTimer))
                        {
                            // For example, a code of 7 is passed on as 33.
                            CreateIfChanged(utcTime, EpsDrxRetransmissionTimerComposer.ValueLookup[DRXConfig.Optionalsetup.drx_RetransmissionTimer]);
                        }
                        else
                        {
                            // An unknown code marks the value out of context instead of reporting
                            // a raw number.
                            this.CreateOutOfContext(utcTime);
                        }
                    }
                }
			}
		}

		private void OnEpsRrcState(EpsRrcState ie)
		{
            // A state that fails validation, or any state other than Connected, marks the value
            // out of context. Connected itself produces nothing and waits for the next RRC message
            // to set a value.
            if (ie.IsNotNullAndIsValid())
            {
                if (ie.Value != EpsRrcStateValue.Connected)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
		}

		private void OnRadioTechnologyChange(RadioTechnology ie)
		{
            // This follows the same shape as the RRC state rule: out of context unless the element
            // is in context and LTE.
            if (ie.IsNotNullAndInContext())
            {
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.LTE)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
            // A disconnect always invalidates the value, whatever the element holds.
            CreateOutOfContext(ie.UtcTime);
		}
	}
}
