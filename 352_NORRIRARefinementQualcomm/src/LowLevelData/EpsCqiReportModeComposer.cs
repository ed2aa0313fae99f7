/*
 * Maps the PUCCH reporting mode in Qualcomm LTE PUCCH CSF log messages to the business CQI report
 * mode value used by the shared composer. The composer takes these log messages alongside the base
 * class's shared task. A decoded message is checked for three optional version sections in a fixed
 * order, and only the first one present is read. Its reporting mode goes through a four-way
 * translation, and only a successful translation produces output.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using CqiValue = NORRIRA.Business.EpsCqiReportModeValue;
using PucchReportingMode = NORRIRA.Decoder.Messages.Qualcomm.PucchReportingMode;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency(MessageIdentity.QualcommLteLlPucchCsfLog)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EpsCqiReportModeComposer : Shared.EpsCqiReportModeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<QualcommLteLlPucchCsfLog>(msg => msg.IsMessage(MessageIdentity.QualcommLteLlPucchCsfLog), OnQualcommLteLlPucchCsfLog), SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsCqiReportModeComposer();
        }

        private void OnQualcommLteLlPucchCsfLog(QualcommLteLlPucchCsfLog msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only one version section is read: Gt2Lt24 is checked first, then GtEq24, then
                // Gt42.
                if (msg.OptionalVersionGt2Lt24 != null)
                {
                    CqiValue? cqiValue = CqiModeToBusiness(msg.OptionalVersionGt2Lt24.PucchReportingMode);
                    // Null means the mode had no business equivalent, so nothing is emitted.
                    if (cqiValue != null)
                    {
                        CreateIfChanged(msg.UtcTime, cqiValue.Value);
                    }
                }
                else if (msg.OptionalVersionGtEq24 != null)
                {
                    CqiValue? cqiValue = CqiModeToBusiness(msg.OptionalVersionGtEq24.PucchReportingMode);
                    if (cqiValue != null)
                    {
                        CreateIfChanged(msg.UtcTime, cqiValue.Value);
                    }
                }
                else if (msg.OptionalVersionGt42 != null)
                {
                    CqiValue? cqiValue = CqiModeToBusiness(msg.OptionalVersionGt42.PucchReportingMode);
                    if (cqiValue != null)
                    {
                        CreateIfChanged(msg.UtcTime, cqiValue.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Each of the four listed modes maps to the W value with matching digits, for example
        /// Mode21 to W21. Any other mode leaves the result null.
        /// </summary>
        private static CqiValue? CqiModeToBusiness(PucchReportingMode mode)
        {
            CqiValue? cqi = null;

            switch (mode)
            {
                case PucchReportingMode.Mode10:
                    cqi = CqiValue.W10;
                    break;
                case PucchReportingMode.Mode11:
                    cqi = CqiValue.W11;
                    break;
                case PucchReportingMode.Mode20:
                    cqi = CqiValue.W20;
                    break;
                case PucchReportingMode.Mode21:
                    cqi = CqiValue.W21;
                    break;
            }

            return cqi;
        }

    }
}
