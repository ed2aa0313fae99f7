/*
 * Maps two HiSilicon messages onto one CQI report mode value. The periodic CQI information message
 * supplies it through its CqiMode, and the CQI report parameter message through its CqiRptMode.
 * Each handler decodes its message, translates the chipset enum through a static switch into
 * EpsCqiReportModeValue, and passes any non-null result to CreateIfChanged with the message's UTC
 * time. Because both handlers write through the same CreateIfChanged call, values from the two
 * messages interleave in one output.
 */
using System;

using NORRIRA.Business;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// Derives CQI Report Mode (EPS) data from Uu interface messages.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HisiCqiRptParameterInfo)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HisiLtePeriodicCqiInformation)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class EpsCqiReportModeComposer : Shared.EpsCqiReportModeComposer
    {            
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLtePeriodicCqiInformation>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HisiLtePeriodicCqiInformation), OnHiSiliconLtePeriodicCqiInformation),
                ComposerTaskBuilder.Receive<CqiRptParameterInformation>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HisiCqiRptParameterInfo), OnCqiRptParameterInformation),
                SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsCqiReportModeComposer();
        }

        private void OnHiSiliconLtePeriodicCqiInformation(HiSiliconLtePeriodicCqiInformation msg)
        {
            // The periodic message is also ignored when its PeriodicCqiInformation part is absent,
            // since CqiMode is read from that part.
            if (msg.TryDecodeMessage() && (null != msg.PeriodicCqiInformation))
            {
                var value = CqiModeToBusiness(msg.PeriodicCqiInformation.CqiMode);

                // A mode that has no case in the switch maps to null and is skipped. An unlisted
                // chipset mode therefore emits nothing rather than Unknown.
                if (null != value)
                {
                    CreateIfChanged(msg.UtcTime, value.Value);
                }
            }
        }

        private void OnCqiRptParameterInformation(CqiRptParameterInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                var value = CqiReportModeToBusiness(msg.CqiRptMode);

                if (null != value)
                {
                    CreateIfChanged(msg.UtcTime, value.Value);
                }
            }
        }

        /// <summary>
        /// Translates the periodic CQI source. For example, PUCCH_CQI gives Dynamic and SIB2 gives
        /// ConfiguredInactive. Only the explicit Unknown member yields Unknown, and any other value
        /// yields null.
        /// </summary>
        private static EpsCqiReportModeValue? CqiModeToBusiness(PeriodicCqiMode mode)
        {
            EpsCqiReportModeValue? value = null;

            switch (mode)
            {
                case PeriodicCqiMode.PUCCH_CQI:
                    value = EpsCqiReportModeValue.Dynamic;
                    break;
                case PeriodicCqiMode.RRC_CONNECTION_SETUP_1ST:
                    value = EpsCqiReportModeValue.Configured;
                    break;
                case PeriodicCqiMode.SIB2:
                    value = EpsCqiReportModeValue.ConfiguredInactive;
                    break;
                case PeriodicCqiMode.Unknown:
                    value = EpsCqiReportModeValue.Unknown;
                    break;
                default:
                    value = null;
                    break;
            }

            return value;
        }

        /// <summary>
        /// Several chipset modes collapse onto one value: MODE_PUCCH and MODE_DL_SCHE both give
        /// Dynamic, and MODE_DIABLED gives Unknown rather than null. Only values without a case
        /// return null, so the caller emits nothing for them.
        /// </summary>
        private static EpsCqiReportModeValue? CqiReportModeToBusiness(CqiReportMode mode)
        {
            EpsCqiReportModeValue? value = null;

            switch (mode)
            {
                case CqiReportMode.MODE_AUTO:
                    value = EpsCqiReportModeValue.Automatic;
                    break;
                case CqiReportMode.MODE_DIABLED:
                    value = EpsCqiReportModeValue.Unknown;
                    break;
                case CqiReportMode.MODE_IDLE:
                    value = EpsCqiReportModeValue.ConfiguredInactive;
                    break;
                case CqiReportMode.MODE_CONFIGURED:
                    value = EpsCqiReportModeValue.Configured;
                    break;
                case CqiReportMode.MODE_PUCCH:
                    value = EpsCqiReportModeValue.Dynamic;
                    break;
                case CqiReportMode.MODE_DL_SCHE:
                    value = EpsCqiReportModeValue.Dynamic;
                    break;
                case CqiReportMode.MODE_RA_MSG3_NEW_TRANSMISSION:
                    value = EpsCqiReportModeValue.Random;
                    break;
                case CqiReportMode.MODE_RDLCCH_CQI:
                    value = EpsCqiReportModeValue.ACEREDI;
                    break;
                case CqiReportMode.MODE_RA_CQI:
                    value = EpsCqiReportModeValue.RandomAccess;
                    break;
                default:
                    value = null;
                    break;
            }

            return value;
        }
    }
}
