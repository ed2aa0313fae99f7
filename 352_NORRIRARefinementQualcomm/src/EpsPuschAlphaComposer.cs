/*
 * Converts the uplink power control alpha from Qualcomm LTE grant manager common configuration
 * messages into a numeric fraction and passes it to the shared PUSCH alpha composer. A static
 * table, built once, maps each signalled enum value to its value between 0.0 and 1.0. On
 * activation the composer listens for these messages alongside the base class's shared task. Each
 * decoded message that carries both optional configuration sections yields one value, stamped with
 * the message time.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using System.Collections.Generic;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.QUALCOMM_LTE_GRANT_MANAGER_COMMOM_CFG)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EpsPuschAlphaComposer : Shared.EpsPuschAlphaComposer
    {
        #region Private member dictionary that holds who convert signalled power control alpha value to lnea scale

        /// <summary>
        /// Keyed by the signalled enum, for example Alpha0p7 maps to 0.7; an enum value missing
        /// from this table produces no output.
        /// </summary>
        private static readonly Dictionary<UlPowerControlConfigurationAlpha, double> Alphas;

        /// <summary>
        /// Runs once before first use, so every instance shares the same read-only table.
        /// </summary>
        static EpsPuschAlphaComposer()
        {
            Dictionary<UlPowerControlConfigurationAlpha, double> alphas = new Dictionary<UlPowerControlConfigurationAlpha, double>();

            alphas.Add(UlPowerControlConfigurationAlpha.Alpha0, 0.0);
            alphas.Add(UlPowerControlConfigurationAlpha.Alpha0p4, 0.4);
            alphas.Add(UlPowerControlConfigurationAlpha.Alpha0p5, 0.5);
            alphas.Add(UlPowerControlConfigurationAlpha.Alpha0p6, 0.6);
            alphas.Add(UlPowerControlConfigurationAlpha.Alpha0p7, 0.7);
            alphas.Add(UlPowerControlConfigurationAlpha.Alpha0p8, 0.8);
            alphas.Add(UlPowerControlConfigurationAlpha.Alpha0p9, 0.9);
            alphas.Add(UlPowerControlConfigurationAlpha.Alpha1, 1.0);

            Alphas = alphas;
        }
        #endregion

        protected override IComposerTask OnActivate()
        {
            // Choice lets either this message handler or the base class's shared task handle
            // incoming data.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<QualcommLteGrantManagerCommonConfiguration>(msg => msg.IsMessage(MessageIdentity.QUALCOMM_LTE_GRANT_MANAGER_COMMOM_CFG), OnQualcommLteGrantManagerCommonConfiguration), SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschAlphaComposer();
        }

        private void OnQualcommLteGrantManagerCommonConfiguration(QualcommLteGrantManagerCommonConfiguration msg)
        {
            // Decoding must succeed and both nested optional parts must be present, otherwise the
            // message is dropped without output.
            if (msg.TryDecodeMessage() && (msg.OptionalVersion2 != null) && (msg.OptionalVersion2.OptionalUlPowerConfigurationPart2 != null))
            {
                UlPowerControlConfigurationAlpha alpha = msg.OptionalVersion2.OptionalUlPowerConfigurationPart2.Alpha;
                double value;

                // TryGetValue silently skips alpha values absent from the table instead of
                // throwing.
                if (Alphas.TryGetValue(alpha, out value))
                {
                    // Hands the message time and alpha fraction to the base class, which decides
                    // from its name whether a new value is emitted.
                    CreateIfChanged(msg.UtcTime, value);
                }
            }
        }

    }
}
