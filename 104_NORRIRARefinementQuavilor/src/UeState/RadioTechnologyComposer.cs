/*
 * Sets the UE radio technology from two Quavilor sources: the RAT field of common basic
 * information messages and the version info in DM start responses. OnActivate offers a receive
 * task for each alongside the inherited base task, so whichever matching message is handled last
 * determines the value. Basic information either sets a technology from a lazily built static
 * table or clears the value when the RAT is not listed. A DM start response sets a value only for
 * the ScsDm connection type and known control RATs, and otherwise leaves the current value alone.
 * Messages that fail to decode are ignored by both handlers.
 */
namespace NORRIRA.Refinement.Quavilor.UeState
{
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// This class is used to compose the high level UeState Radio Technology information element, based on the
    /// intermediate Quavilor CommonBasicInformation message.
    /// </summary>
    [ComposerDependency(MessageIdentity.QuavilorDmStart)]
    [ComposerDependency(MessageIdentity.QuavilorCommonBasicInformation)]
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class RadioTechnologyComposer : Shared.RadioTechnologyComposer
    {
        /// <summary>
        /// Backing field for RadioTechnologyLookup; it is null until the property is first read.
        /// </summary>
        private static Dictionary<CommonRAT, RadioTechnology> ratLookup;

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QuavilorCommonBasicInformationMessage>(
                        msg => msg.IsMessage(MessageIdentity.QuavilorCommonBasicInformation),
                        this.OnQuavilorCommonBasicInformationMessageMessage),
                    ComposerTaskBuilder.Receive<QuavilorDmStartResponse>(
                        msg => msg.IsMessage(MessageIdentity.QuavilorDmStart),
                        this.OnQuavilorDmStartResponse),
                    this.BaseComposerTask);
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new RadioTechnologyComposer();
        }

        /// <summary>
        /// Created on first read and cached in ratLookup. Every Wcdma entry maps to Gsm, every Lte
        /// entry, TDD included, maps to Lte, and the CdmaEvdo entries map to Cdma; for example
        /// ScsDataCallLteTdd5000 yields Lte.
        /// </summary>
        private static Dictionary<CommonRAT, RadioTechnology> RadioTechnologyLookup
        {
            get
            {
                return
                    ratLookup ??
                    (ratLookup =
                    new Dictionary<CommonRAT, RadioTechnology>
                    {
                        { CommonRAT.ScsMeasureWcdma2000 , RadioTechnology.Gsm },
                        { CommonRAT.ScsMeasureWcdma3000 , RadioTechnology.Gsm },
                        { CommonRAT.ScsMeasureLte5000 , RadioTechnology.Lte },
                        { CommonRAT.ScsMeasureWcdmaMfm2000 , RadioTechnology.Gsm },
                        { CommonRAT.ScsMeasureLte6000, RadioTechnology.Lte },
                        { CommonRAT.ScsMeasureCdmaEvdo6000, RadioTechnology.Cdma },
                        { CommonRAT.ScsDataCallWcdma2000, RadioTechnology.Gsm },
                        { CommonRAT.ScsDataCallWcdma3000, RadioTechnology.Gsm },
                        { CommonRAT.ScsDataCallLte5000, RadioTechnology.Lte },
                        { CommonRAT.ScsDataCallWcdmaMfm3000, RadioTechnology.Gsm },
                        { CommonRAT.ScsDataCallLteg5000, RadioTechnology.Lte },
                        { CommonRAT.ScsDataCallLteTdd5000, RadioTechnology.Lte },
                        { CommonRAT.ScsDataCallLteTddg5000, RadioTechnology.Lte },
                        { CommonRAT.ScsDataCallCdmaEvdo6000, RadioTechnology.Cdma }
                    });
            }
        }

        private void OnQuavilorCommonBasicInformationMessageMessage(QuavilorCommonBasicInformationMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            RadioTechnology technologyValue;
            // A listed RAT sets the value and returns, while an unlisted RAT falls through to
            // ClearValue, so the previous technology is not kept.
            if (RadioTechnologyLookup.TryGetValue(msg.RAT, out technologyValue))
            {
                this.SetValue(technologyValue);
                return;
            }

            this.ClearValue();
        }

        private void OnQuavilorDmStartResponse(QuavilorDmStartResponse msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Responses for any connection type other than ScsDm are ignored, leaving the current
            // value untouched.
            if (msg.versionInfo.connectionType != ConnectionType.ScsDm)
            {
                return;
            }

            // The control RAT is mapped directly without a table: DM3000 gives Lte, DM5000 and
            // DM6000 give Gsm, and DM2000 and DM7000 give Cdma. Any other control RAT matches no
            // case and sets nothing, unlike the basic information path, which clears the value.
            switch (msg.versionInfo.RAT)
            {
                case ControlRAT.DM3000:
                    this.SetValue(RadioTechnology.Lte);
                    break;

                case ControlRAT.DM5000:
                case ControlRAT.DM6000:
                    this.SetValue(RadioTechnology.Gsm);
                    break;

                case ControlRAT.DM2000:
                case ControlRAT.DM7000:
                    this.SetValue(RadioTechnology.Cdma);
                    break;
            }
        }
    }
}
