/*
 * Keeps the inherited HspaInformation element current from two Qualcomm HSDPA packets:
 * configuration version 2 and HS decode status version 3. OnActivate offers a receiver for each,
 * filtered by message identity, alongside the inherited shared task. Both handlers write into the
 * same HspaInformation object and then pass it to CreateIfChanged with the packet time. A field
 * set by one packet therefore keeps its value until the other packet overwrites it. Nothing is
 * emitted when a packet fails to decode or carries none of the optional blocks the handler looks
 * for.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using System;
    using Composer;
    using Decoder.Messages.Qualcomm;
    using Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.InformationElement.Hspa;
    using Refinement.Shared;
    using Type = System.Type;

    [ComposerProducerIdentity(ProducerIdentity.QualcommProducerIdentity)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaConfigurationVersion2)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3)]
    public class InternalHspaInformationComposer : Shared.InternalHspaInformationComposer
    {
        protected override IComposerTask
            OnActivate()
        {
            return ComposerTaskBuilder
                .Choice(
                    ComposerTaskBuilder
                        .Receive<QualcommHsdpaConfigurationVersion2>(
                            msg => msg.IsMessage(MessageIdentity.QualcommHsdpaConfigurationVersion2),
                            OnQualcommHsdpaConfigurationVersion2),
                    ComposerTaskBuilder
                        .Receive<QualcommHsdpaHsDecodeStatusPacketVersion3>(
                            msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3),
                            OnQualcommHsdpaHsDecodeStatusPacketVersion3),
                    SharedComposerTask
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new InternalHspaInformationComposer();
        }

        private void OnQualcommHsdpaConfigurationVersion2(QualcommHsdpaConfigurationVersion2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Each Process helper returns true when its block was present, and |= keeps the
                // flag set once any block has been applied.
                bool updateInfoElement = false;

                // The pre-version-8 layout is checked first; the version 8 block is read only when
                // the older one is absent. In version 8, dual carrier comes from the secondary
                // carrier parameters instead of the DC-HSPA block.
                if (msg.OptionalVersionLessThan8 != null)
                {
                    updateInfoElement |= ProcessDcHspaParameters(
                                    msg.OptionalVersionLessThan8.OptionaldcHspaParameters);

                    updateInfoElement |= ProcessHsdpaConfig(
                                    msg.OptionalVersionLessThan8.OptionaldchHsdpaInfo);
                }
                else if (msg.OptionalVersion8 != null)
                {
                    updateInfoElement |= ProcessHsdpaConfig(
                                    msg.OptionalVersion8.OptionalhsdpaInfo);

                    updateInfoElement |= ProcessMcHspaParameters(
                                    msg.OptionalVersion8.OptionalSecondaryCarrier1Params);
                }

                if (updateInfoElement)
                {
                    // The whole element is passed, so fields last set by the decode status handler
                    // go with it.
                    CreateIfChanged(msg.UtcTime, HspaInformation);
                }
            }
        }

        private bool ProcessHsdpaConfig(IeQ_HsdpaConfig_HsdpaInfoV2 hsdpaInfo)
        {
            if (hsdpaInfo != null)
            {
                // Any non-zero SixtyFourQAMConfigured value turns 64QAM on; only 0 clears it.
                HspaInformation.Is64QamConfigured = !(hsdpaInfo.SixtyFourQAMConfigured == 0);
                return true;
            }
            return false;
        }

        private bool ProcessDcHspaParameters(IeQ_HsdpaConfig_DchspaParameters parameters)
        {
            if (parameters != null)
            {
                // Dual carrier counts as active only when DcHspaEnabled is 1 and the enabled
                // sub-block is present; any other value clears it. The method still returns true
                // in the cleared case, so a switch-off is passed on for the change check.
                switch (parameters.DcHspaEnabled)
                {
                    case 1:
                        HspaInformation.IsDualCarrierActive = parameters.OptionalEnabled != null;
                        break;

                    default:
                        HspaInformation.IsDualCarrierActive = false;
                        break;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        private bool ProcessMcHspaParameters(IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters parameters)
        {
            // A missing block leaves IsDualCarrierActive as it was and reports no update.
            if (parameters == null)
            {
                return false;
            }

            // Dual carrier is taken only from whether the first secondary carrier's enabled block
            // exists.
            HspaInformation.IsDualCarrierActive = parameters.OptionalEnabled1 != null;

            return true;
        }

        /// <summary>
        /// Only the first non-null version block is used, checked in the order 6, 8, 9, 10. Each
        /// block sets the same four fields: dual carrier, UE category, 64QAM and MAC-renbebex.
        /// </summary>
        private void
            OnQualcommHsdpaHsDecodeStatusPacketVersion3(QualcommHsdpaHsDecodeStatusPacketVersion3 msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalVersion6 != null)
                {
                    // Dual carrier and MAC-renbebex compare against EnabledBit.Enabled, and 64QAM
                    // against TrueBit.True; any other value stores false. DschCategoryR8 takes the
                    // header's UE category as is.
                    HspaInformation.IsDualCarrierActive =
                        msg.OptionalVersion6.Header.DualCarrierEnabled == EnabledBit.Enabled;
                    HspaInformation.DschCategoryR8 = msg.OptionalVersion6.Header.UeCategory;

                    HspaInformation.Is64QamConfigured =
                        msg.OptionalVersion6.Header.SixtyFourQamConfigured == TrueBit.True;

                    HspaInformation.IsMacRenbebexActive =
                        msg.OptionalVersion6.Header.MacRenbebexEnabled == EnabledBit.Enabled;
                }
                else if (msg.OptionalVersion8 != null)
                {
                    HspaInformation.IsDualCarrierActive =
                        msg.OptionalVersion8.Header.DualCarrierEnabled == EnabledBit.Enabled;

                    HspaInformation.DschCategoryR8 = msg.OptionalVersion8.Header.UeCategory;

                    HspaInformation.Is64QamConfigured =
                        msg.OptionalVersion8.Header.SixtyFourQamConfigured == TrueBit.True;

                    HspaInformation.IsMacRenbebexActive =
                        msg.OptionalVersion8.Header.MacRenbebexEnabled == EnabledBit.Enabled;
                }
                else if (msg.OptionalVersion9 != null)
                {
                    HspaInformation.IsDualCarrierActive =
                        msg.OptionalVersion9.Header.DualCarrierEnabled == EnabledBit.Enabled;

                    HspaInformation.DschCategoryR8 = msg.OptionalVersion9.Header.UeCategory;

                    HspaInformation.Is64QamConfigured =
                        msg.OptionalVersion9.Header.SixtyFourQamConfigured == TrueBit.True;

                    HspaInformation.IsMacRenbebexActive =
                        msg.OptionalVersion9.Header.MacRenbebexEnabled == EnabledBit.Enabled;
                }
                else if (msg.OptionalVersion10 != null)
                {
                    HspaInformation.IsDualCarrierActive =
                            msg.OptionalVersion10.Header.DualCarrierEnabled == EnabledBit.Enabled;

                    HspaInformation.DschCategoryR8 = msg.OptionalVersion10.Header.UeCategory;

                    HspaInformation.Is64QamConfigured =
                            msg.OptionalVersion10.Header.SixtyFourQamConfigured == TrueBit.True;

                    HspaInformation.IsMacRenbebexActive =
                            msg.OptionalVersion10.Header.MacRenbebexEnabled == EnabledBit.Enabled;
                }
                else
                {
                    // With no known version block, the element is left untouched and nothing is
                    // emitted.
                    return;
                }

                // Reached only after one branch has written all four fields, so the element is
                // complete when it is handed to CreateIfChanged.
                CreateIfChanged(msg.UtcTime, HspaInformation);
            }
        }
    }
}
