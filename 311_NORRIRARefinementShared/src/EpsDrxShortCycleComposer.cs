/*
 * Turns decoded LTE RRC signalling into a short DRX cycle length in milliseconds, and marks that
 * value out of context when the connection leaves a state where it applies. Setup, reestablishment
 * and reconfiguration messages are decoded and reduced to their release-8 body. When that body
 * carries an explicit MAC main configuration with a DRX config, all three funnel into one shared
 * path. That path looks up the cycle index and passes the result to CreateIfChanged. RRC state,
 * radio technology and equipment disconnect inputs never set a value; they can only clear it.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
    using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

    /// <summary>
    /// The dependency attributes list the inputs the handlers below consume, and each has a
    /// matching Receive branch in OnActivate.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionSetup)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReestablishment)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerProducerIdentity((ProducerIdentity)65521)]
    public sealed class EpsDrxShortCycleComposer : NORRIRA.InformationElement.EpsDrxShortCycleComposer
    {
        /// <summary>
        /// One choice task covers all six inputs; each receiver filters on identity before
        /// dispatching to its typed handler, so whichever input arrives is routed on its own.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsRrcConnectionSetup>(
                    msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionSetup),
                    this.OnEpsRrcConnectionSetup),
                ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(
                    msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration),
                    this.OnEpsRrcConnectionReconfiguration),
                ComposerTaskBuilder.Receive<EpsRrcConnectionReestablishment>(
                    msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReestablishment),
                    this.OnEpsRrcConnectionReestablishment),
                ComposerTaskBuilder.Receive<EpsRrcState>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
                    this.OnEpsRrcState),
                ComposerTaskBuilder.Receive<RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    this.OnRadioTechnologyChange),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    this.OnEquipmentDisconnect));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsDrxShortCycleComposer();
        }

        private void OnEpsRrcConnectionSetup(EpsRrcConnectionSetup msg)
        {
            // A message that fails to decode is ignored, so the last emitted value stays in place.
            if (msg.TryDecodeMessage())
            {
                var rrcConnectionSetupR8 = ExtendsEpsRrcConnectionSetup.GetR8(msg);

                if (rrcConnectionSetupR8 != null)
                {
                    this.OnradioResourceConfigDedicated(msg.UtcTime, rrcConnectionSetupR8.radioResourceConfigDedicated);
                }
            }
        }

        private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                var rrcConnectionReconfigurationR8 = ExtendsEpsRrcConnectionReconfiguration.GetR8(msg);

                // Here the dedicated radio resource config is optional and checked before the
                // call, while setup and reestablishment pass theirs straight through and rely on
                // the null check in OnradioResourceConfigDedicated.
                if (rrcConnectionReconfigurationR8 != null && rrcConnectionReconfigurationR8.OptionalradioResourceConfigDedicated != null)
                {
                    this.OnradioResourceConfigDedicated(msg.UtcTime, rrcConnectionReconfigurationR8.OptionalradioResourceConfigDedicated);
                }
            }
        }

        private void OnEpsRrcConnectionReestablishment(EpsRrcConnectionReestablishment msg)
        {
            if (msg.TryDecodeMessage())
            {
                var rrcConnectionReestablishmentR8 = ExtendsEpsRrcConnectionReestablishment.GetR8(msg);

                if (rrcConnectionReestablishmentR8 != null)
                {
                    this.OnradioResourceConfigDedicated(msg.UtcTime, rrcConnectionReestablishmentR8.radioResourceConfigDedicated);
                }
            }
        }

        private void OnradioResourceConfigDedicated(UtcTime utcTime, IeRadioResourceConfigDedicated radioResourceConfigDedicated)
        {
            // Every level of this chain is optional; if any is missing, including a MAC config
            // given as default rather than explicit, nothing is emitted and the previous value
            // stands, unlike a DRX config without setup, which clears it.
            if (radioResourceConfigDedicated != null &&
                radioResourceConfigDedicated.Optionalmac_MainConfig != null &&
                radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue != null &&
                radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue.Optionaldrx_Config != null)
            {
                var drxConfig = radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue.Optionaldrx_Config;

                this.OnExplicitDrxConfig(utcTime, drxConfig);
            }
        }

        private void OnExplicitDrxConfig(UtcTime utcTime, IeDRX_Config drxConfig)
        {
            // Without a setup branch DRX is released, so the value is marked out of context.
            if (drxConfig.Optionalsetup != null)
            {
                // A setup branch without shortDRX means short DRX is not configured, so the value
                // is cleared here as well.
                if (drxConfig.Optionalsetup.OptionalshortDRX != null)
                {
                    byte shortDrxCycleIndex = drxConfig.Optionalsetup.OptionalshortDRX.shortDRX_Cycle;

                    int shortDrxCycleMs;

                    // For example, index 3 yields 10 ms and index 15 yields 640 ms; an index
                    // outside 0 to 15 has no entry and clears the value instead of emitting a
                    // number.
                    if (ShortDrxCycleValues.TryGetValue(shortDrxCycleIndex, out shortDrxCycleMs))
                    {
                        this.CreateIfChanged(utcTime, shortDrxCycleMs);
                    }
                    else
                    {
                        this.CreateOutOfContext(utcTime);
                    }
                }
                else
                {
                    this.CreateOutOfContext(utcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            if (ie.IsNotNullAndIsValid())
            {
                // Only Connected keeps the current value; every other valid state clears it.
                if (ie.Value != EpsRrcStateValue.Connected)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                // An element that fails the validity check clears the value too.
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                // LTE leaves the value untouched until a new DRX config arrives; any other
                // technology clears it.
                if (ie.Value != RadioTechnologyValue.Lte)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect clears the value unconditionally.
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Maps the index carried in the shortDRX-Cycle field to the cycle length in milliseconds,
        /// with sixteen entries for indexes 0 to 15; the lookup in OnExplicitDrxConfig depends on
        /// this range.
        /// </summary>
        private static readonly Dictionary<byte, int> ShortDrxCycleValues = new Dictionary<byte, int>
        {
            { 0, 2 },
            { 1, 5 },
            { 2, 8 },
            { 3, 10 },
            { 4, 16 },
            { 5, 20 },
            { 6, 32 },
            { 7, 40 },
            { 8, 64 },
            { 9, 80 },
            { 10, 128 },
            { 11, 160 },
            { 12, 256 },
            { 13, 320 },
            { 14, 512 },
            { 15, 640 }
        };
    }
}
