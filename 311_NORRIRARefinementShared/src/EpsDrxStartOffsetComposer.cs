/*
 * Derives an EPS DRX start offset from the dedicated radio resource configuration carried in RRC
 * connection setup, reconfiguration and reestablishment messages, and marks the value out of
 * context when the RRC state, radio technology or equipment connection no longer supports it. Each
 * of the three message handlers decodes its message, takes the r8 body and passes the dedicated
 * configuration to one shared walker. The walker either emits the offset from the first populated
 * DRX cycle choice or marks the value out of context. All outputs go through the inherited
 * CreateIfChanged and CreateOutOfContext with the triggering message or element's time.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
namespace NORRIRA.Refinement.Shared
{
	/// <summary>
	/// The six dependency attributes name exactly the three messages and three information elements
	/// that OnActivate subscribes to, so adding an input means updating both.
	/// </summary>
	[ComposerDependency(MessageIdentity.EpsRrcConnectionSetup)]
	[ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
	[ComposerProducerIdentity(ProducerIdentity.Usr7Layer3Messages)]
	[ComposerDependency(MessageIdentity.EpsRrcConnectionReestablishment)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	[ComposerDependency(InformationElementIdentity.EpsRrcState)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public sealed class EpsDrxStartOffsetComposer : NORRIRA.InformationElement.EpsDrxStartOffsetComposer
	{
		/// <summary>
		/// Each Receive pairs an identity predicate with its typed handler, and all six are offered
		/// together through a single Choice.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(new IComposerTask[]
			{
				ComposerTaskBuilder.Receive<EpsRrcConnectionSetup>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.EpsRrcConnectionSetup), new ComposerHandler<EpsRrcConnectionSetup>(this.OnEpsRrcConnectionSetup)),
				ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration), new ComposerHandler<EpsRrcConnectionReconfiguration>(this.OnEpsRrcConnectionReconfiguration)),
				ComposerTaskBuilder.Receive<EpsRrcConnectionReestablishment>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.EpsRrcConnectionReestablishment), new ComposerHandler<EpsRrcConnectionReestablishment>(this.OnEpsRrcConnectionReestablishment)),
				ComposerTaskBuilder.Receive<EpsRrcState>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), new ComposerHandler<EpsRrcState>(this.OnEpsRrcState)),
				ComposerTaskBuilder.Receive<RadioTechnology>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), new ComposerHandler<RadioTechnology>(this.OnRadioTechnologyChange)),
				ComposerTaskBuilder.Receive<EquipmentDisconnect>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), new ComposerHandler<EquipmentDisconnect>(this.OnEquipmentDisconnect))
			});
		}

		/// <summary>
		/// Returns this derived type rather than the base composer, so default instances keep the
		/// handlers defined here.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new EpsDrxStartOffsetComposer();
		}

		private void OnEpsRrcConnectionSetup(EpsRrcConnectionSetup msg)
		{
			// A message that fails to decode is dropped without output, leaving any previously
			// emitted value in place.
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			// The dedicated configuration is passed without a null check here because
			// OnradioResourceConfigDedicated rejects null itself.
			IeRRCConnectionSetup_r8_IEs r = ExtendsEpsRrcConnectionSetup.GetR8(msg);
			if (r != null)
			{
				this.OnradioResourceConfigDedicated(msg.UtcTime, r.radioResourceConfigDedicated);
			}
		}

		private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			IeRRCConnectionReconfiguration_r8_IEs r = ExtendsEpsRrcConnectionReconfiguration.GetR8(msg);
			// In reconfiguration the dedicated configuration is optional, so a reconfiguration
			// without it produces no output.
			if (r != null && r.OptionalradioResourceConfigDedicated != null)
			{
				this.OnradioResourceConfigDedicated(msg.UtcTime, r.OptionalradioResourceConfigDedicated);
			}
		}

		private void OnEpsRrcConnectionReestablishment(EpsRrcConnectionReestablishment msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			IeRRCConnectionReestablishment_r8_IEs r = ExtendsEpsRrcConnectionReestablishment.GetR8(msg);
			// Without an r8 body the message carries nothing to evaluate, so no output is
			// produced.
			if (r == null)
			{
				return;
			}
			this.OnradioResourceConfigDedicated(msg.UtcTime, r.radioResourceConfigDedicated);
		}

		private void OnradioResourceConfigDedicated(UtcTime utcTime, IeRadioResourceConfigDedicated radioResourceConfigDedicated)
		{
			// An absent MAC main config, or one without an explicit value, produces nothing at
			// all, neither a new value nor out of context.
			if (radioResourceConfigDedicated == null || radioResourceConfigDedicated.Optionalmac_MainConfig == null || radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue == null)
			{
				return;
			}
			// Absence of drx_Config also leaves the state untouched, whereas a drx_Config without
			// setup is treated as out of context in ProcessDrxConfig.
			if (radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue.Optionaldrx_Config != null)
			{
				IeDRX_Config drxConfig = radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue.Optionaldrx_Config;
				this.ProcessDrxConfig(utcTime, drxConfig);
			}
		}

		/// <summary>
		/// Checks the cycle choices from sf2560 down to sf10 and emits only the first one present,
		/// cast to int; for example, if only Optionalsf320 is set with Value 7, CreateIfChanged
		/// receives 7.
		/// </summary>
		private void ProcessDrxConfig(UtcTime utcTime, IeDRX_Config drxConfig)
		{
			// A DRX config with no setup branch marks the offset out of context instead of
			// emitting a number.
			if (drxConfig.Optionalsetup == null)
			{
				base.CreateOutOfContext(utcTime);
				return;
			}
			if (drxConfig.Optionalsetup.Optionalsf2560 != null)
			{
				base.CreateIfChanged(utcTime, (int)drxConfig.Optionalsetup.Optionalsf2560.Value);
				return;
			}
			if (drxConfig.Optionalsetup.Optionalsf2048 != null)
			{
				base.CreateIfChanged(utcTime, (int)drxConfig.Optionalsetup.Optionalsf2048.Value);
				return;
			}
			if (drxConfig.Optionalsetup.Optionalsf1280 != null)
			{
				base.CreateIfChanged(utcTime, (int)drxConfig.Optionalsetup.Optionalsf1280.Value);
				return;
			}
			if (drxConfig.Optionalsetup.Optionalsf1024 != null)
			{
				base.CreateIfChanged(utcTime, (int)drxConfig.Optionalsetup.Optionalsf1024.Value);
				return;
			}
			if (drxConfig.Optionalsetup.Optionalsf640 != null)
			{
				base.CreateIfChanged(utcTime, (int)drxConfig.Optionalsetup.Optionalsf640.Value);
				return;
			}
			if (drxConfig.Optionalsetup.Optionalsf512 != null)
			{
				base.CreateIfChanged(utcTime, (int)drxConfig.Optionalsetup.Optionalsf512.Value);
				return;
			}
			if (drxConfig.Optionalsetup.Optionalsf320 != null)
			{
				base.CreateIfChanged(utcTime, (int)drxConfig.Optionalsetup.Optionalsf320.Value);
				return;
			}
			if (drxConfig.Optionalsetup.Optionalsf256 != null)
			{
				base.CreateIfChanged(utcTime, (int)drxConfig.Optionalsetup.Optionalsf256.Value);
				return;
			}
			if (drxConfig.Optionalsetup.Optionalsf160 != null)
			{
				base.CreateIfChanged(utcTime, (int)drxConfig.Optionalsetup.Optionalsf160.Value);
				return;
			}
			if (drxConfig.Optionalsetup.Optionalsf128 != null)
			{
				base.CreateIfChanged(utcTime, (int)drxConfig.Optionalsetup.Optionalsf128.Value);
				return;
			}
			if (drxConfig.Optionalsetup.Optionalsf80 != null)
			{
				base.CreateIfChanged(utcTime, (int)drxConfig.Optionalsetup.Optionalsf80.Value);
				return;
			}
			if (drxConfig.Optionalsetup.Optionalsf64 != null)
			{
				base.CreateIfChanged(utcTime, (int)drxConfig.Optionalsetup.Optionalsf64.Value);
				return;
			}
			if (drxConfig.Optionalsetup.Optionalsf40 != null)
			{
				base.CreateIfChanged(utcTime, (int)drxConfig.Optionalsetup.Optionalsf40.Value);
				return;
			}
			if (drxConfig.Optionalsetup.Optionalsf32 != null)
			{
				base.CreateIfChanged(utcTime, (int)drxConfig.Optionalsetup.Optionalsf32.Value);
				return;
			}
			if (drxConfig.Optionalsetup.Optionalsf20 != null)
			{
				base.CreateIfChanged(utcTime, (int)drxConfig.Optionalsetup.Optionalsf20.Value);
				return;
			}
			// The sf10 choice is checked last, so if no choice is populated the method returns
			// without any output.
			if (drxConfig.Optionalsetup.Optionalsf10 != null)
			{
				base.CreateIfChanged(utcTime, (int)drxConfig.Optionalsetup.Optionalsf10.Value);
			}
		}

		private void OnEpsRrcState(EpsRrcState ie)
		{
			// A null or invalid RRC state marks the value out of context before the state value is
			// examined.
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
			{
				base.CreateOutOfContext(ie.UtcTime);
				return;
			}
			// Only the Connected state keeps the current offset; every other state value marks it
			// out of context.
			if (ie.Value != EpsRrcStateValue.Connected)
			{
				base.CreateOutOfContext(ie.UtcTime);
			}
		}

		private void OnRadioTechnologyChange(RadioTechnology ie)
		{
			// The radio technology check uses the in-context test rather than the validity test
			// used for the RRC state.
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
			{
				base.CreateOutOfContext(ie.UtcTime);
				return;
			}
			// Any technology other than LTE makes the EPS offset inapplicable, so it is marked out
			// of context.
			if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.LTE)
			{
				base.CreateOutOfContext(ie.UtcTime);
			}
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			// A disconnect always marks the value out of context, whatever the element's contents.
			base.CreateOutOfContext(ie.UtcTime);
		}
	}
}
