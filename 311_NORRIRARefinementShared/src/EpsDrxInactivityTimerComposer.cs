/*
 * Derives the EPS DRX inactivity timer value from RRC messages. Setup, reconfiguration and
 * reestablishment messages are decoded, and their dedicated radio resource config is walked down
 * to the DRX setup branch. There the encoded timer index is mapped through ValueLookup and passed
 * to CreateIfChanged. CreateOutOfContext is called instead for an unknown index, an RRC state
 * other than a valid Connected, a radio technology other than in-context FDD_LTE, or any equipment
 * disconnect. A message that fails to decode, or lacks any link in the optional chain, produces
 * nothing and leaves the current value as it was.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

#endregion

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The six dependency attributes match the six Receive branches in OnActivate one for one,
    /// three RRC messages and three information elements.
    /// </summary>
    [ComposerProducerIdentityAttribute(ProducerIdentity.Composer)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReestablishment)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionSetup)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    public sealed class EpsDrxInactivityTimerComposer : NORRIRA.InformationElement.EpsDrxInactivityTimerComposer
    {

        #region Fields

        /// <summary>
        /// Maps the enumerated drx_InactivityTimer index from the decoded DRX setup to its numeric
        /// value. The static constructor fills it once, with keys 0 to 21.
        /// </summary>
        private static readonly Dictionary<byte, int> ValueLookup;

        #endregion

        #region Activation

        protected override IComposerTask OnActivate()
        {
            // Each Receive predicate checks the message or element identity before its typed
            // handler runs, so every handler only sees items of its own kind.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsRrcConnectionSetup>(msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionSetup),
                    OnEpsRrcConnectionSetup),
                ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration),
                    OnEpsRrcConnectionReconfiguration),
                ComposerTaskBuilder.Receive<EpsRrcConnectionReestablishment>(msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReestablishment),
                    OnEpsRrcConnectionReestablishment),
                ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
                    OnEpsRrcState),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    OnRadioTechnologyChange),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect));
        }

        #endregion

        #region Methods

        protected override IComposer OnCreateDefault()
        {
            // Returns an instance of this sealed subclass rather than the base type, so a default
            // instance carries this class's OnActivate handlers.
            return new EpsDrxInactivityTimerComposer();
        }

        #endregion

        #region Events

        private void OnEpsRrcConnectionSetup(EpsRrcConnectionSetup msg)
        {
            // A message that does not decode is ignored rather than made out of context, so the
            // last produced value stands.
            if (!msg.TryDecodeMessage()) return;

            IeRRCConnectionSetup_r8_IEs r8 = msg.GetR8();

            if (r8 != null)
                OnradioResourceConfigDedicated(msg.UtcTime, r8.radioResourceConfigDedicated);
        }

        private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
        {
            if (!msg.TryDecodeMessage()) return;

            IeRRCConnectionReconfiguration_r8_IEs r8 = msg.GetR8();

            if (r8 == null) return;

            // Unlike setup and reestablishment, the dedicated config is an optional field here, so
            // a reconfiguration without it returns before the shared walk.
            if (r8.OptionalradioResourceConfigDedicated == null) return;
            OnradioResourceConfigDedicated(msg.UtcTime, r8.OptionalradioResourceConfigDedicated);
            return;
        }

        private void OnEpsRrcConnectionReestablishment(EpsRrcConnectionReestablishment msg)
        {
            if (!msg.TryDecodeMessage()) return;

            IeRRCConnectionReestablishment_r8_IEs r8 = msg.GetR8();

            if (r8 != null)
                OnradioResourceConfigDedicated(msg.UtcTime, r8.radioResourceConfigDedicated);
        }

        /// <summary>
        /// Checks each optional level in turn: a null config, mac main config, explicit value, DRX
        /// config or setup branch returns without producing any value.
        /// </summary>
        private void OnradioResourceConfigDedicated(UtcTime utcTime, IeRadioResourceConfigDedicated radioResourceConfigDedicated)
        {
            if (radioResourceConfigDedicated == null || radioResourceConfigDedicated.Optionalmac_MainConfig == null) return;

            if (radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue == null) return;

            if (radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue.Optionaldrx_Config == null) return;

            IeDRX_Config drxConfig = radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue.Optionaldrx_Config;

            if (drxConfig.Optionalsetup == null) return;

            // Example: index 7 gives CreateIfChanged(utcTime, 10), while index 22 is not a key and
            // leads to CreateOutOfContext instead of an indexer exception.
            if (ValueLookup.Keys.Contains(drxConfig.Optionalsetup.drx_InactivityTimer))
                CreateIfChanged(utcTime, ValueLookup[drxConfig.Optionalsetup.drx_InactivityTimer]);
            else
                CreateOutOfContext(utcTime);
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Only a valid Connected state keeps the current value; any other state, or one that
            // fails the validity check, makes it out of context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value == EpsRrcStateValue.Connected)
            {
                return;
            }

            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnologyChange(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Only an in-context FDD_LTE technology leaves the value alone; any other technology
            // ends the context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && ie.Value == NORRIRA.IdentityRepository.RadioTechnology.FDD_LTE)
            {
                return;
            }

            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect always makes the value out of context, whatever the element's content.
            CreateOutOfContext(ie.UtcTime);
        }

        #endregion

        /// <summary>
        /// Fills a local dictionary and assigns it to ValueLookup only once it is complete. Across
        /// the 22 indexes the values rise strictly, from 1 at index 0 to 2560 at index 21.
        /// </summary>
        static EpsDrxInactivityTimerComposer()
        {
            Dictionary<byte, int> valueLookup = new Dictionary<byte, int>();
            valueLookup.Add((byte)0, 1);
            valueLookup.Add((byte)1, 2);
            valueLookup.Add((byte)2, 3);
            valueLookup.Add((byte)3, 4);
            valueLookup.Add((byte)4, 5);
            valueLookup.Add((byte)5, 6);
            valueLookup.Add((byte)6, 8);
            valueLookup.Add((byte)7, 10);
            valueLookup.Add((byte)8, 20);
            valueLookup.Add((byte)9, 30);
            valueLookup.Add((byte)10, 40);
            valueLookup.Add((byte)11, 50);
            valueLookup.Add((byte)12, 60);
            valueLookup.Add((byte)13, 80);
            valueLookup.Add((byte)14, 100);
            valueLookup.Add((byte)15, 200);
            valueLookup.Add((byte)16, 300);
            valueLookup.Add((byte)17, 500);
            valueLookup.Add((byte)18, 750);
            valueLookup.Add((byte)19, 1280);
            valueLookup.Add((byte)20, 1920);
            valueLookup.Add((byte)21, 2560);
            ValueLookup = valueLookup;
        }
    }
}
