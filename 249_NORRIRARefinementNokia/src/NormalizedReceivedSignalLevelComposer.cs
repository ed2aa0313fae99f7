/*
 * Adds a downlink signal-level source to the shared normalized received signal level composer:
 * Nokia FTD GPRS reports are decoded and their MAC C value is recorded as a GsmSignalStrength. The
 * handler depends on the base's CurrentTfiDownlink, so values are recorded only while a downlink
 * TFI is present and in context.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.Refinement.Nokia;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Refinement.Nokia
{
    /// <summary>
    /// Normalized Received Signal Level composer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.AxePcat)]
    [ComposerProducerIdentity(ProducerIdentity.Gsm)]
    [ComposerProducerIdentity(ProducerIdentity.GsmProp)]
    [ComposerProducerIdentity(ProducerIdentity.Nokia)]
    [ComposerDependency(MessageIdentity.IeNokiaFtdGprsReport)]
    public class NormalizedReceivedSignalLevelComposer : NORRIRA.Refinement.Shared.NormalizedReceivedSignalLevelComposer
    {
        #region Constructors

        public NormalizedReceivedSignalLevelComposer()
        {
        }

        #endregion

        #region NormalizedReceivedSignalLevelComposer overrides

        /// <summary>
        /// On activate.
        /// </summary>
        /// <returns></returns>
        protected override IComposerTask OnActivate()
        {
            // Combines the base composer's task with a single receiver for FTD GPRS reports.
            return ComposerTaskBuilder.Choice(base.BaseComposerTask,
                    ComposerTaskBuilder.Receive<NokiaFtdGprsReport>(msg => msg.IsMessage(MessageIdentity.IeNokiaFtdGprsReport), OnNokiaFtdGprsReport)
                );
        }

        /// <summary>
        /// On create default.
        /// </summary>
        /// <returns></returns>
        protected override IComposer OnCreateDefault()
        {
            return new NormalizedReceivedSignalLevelComposer();
        }

        #endregion

        #region Event Handlers

        void OnNokiaFtdGprsReport(NokiaFtdGprsReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A C value that arrives with no in-context downlink TFI is dropped, not kept for
                // later.
                if (msg.OptionalMacCValue != null && this.CurrentTfiDownlink.IsNotNullAndInContext())
                {
                    byte c = msg.OptionalMacCValue.Value;
                    // Widening the byte to short keeps 0 to 255 unchanged; for example a C value
                    // of 200 is stored as 200 with unit DeciDbm, with no scaling in this method.
                    Create(msg.UtcTime, new GsmSignalStrength((short)c, Unit.DeciDbm));
                }
            }
        }

        #endregion
    }
}
