/*
 * Adds handling of Qualcomm 1x EV-DO active set pilot messages to the shared serving-SINR
 * composer. OnActivate pairs the base task with a receiver for that message. The handler decodes
 * the message, reads the serving SINR, converts it to dB and passes it with the message time to
 * CreateIfChanged.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1xEvdoActiveSetPilot)]
    public class EvdoActiveSetServingSinrComposer : Shared.EvdoActiveSetServingSinrComposer
    {
        #region Constructors (1) 

        public EvdoActiveSetServingSinrComposer()
        {
        }

        #endregion Constructors 

        #region Methods (3) 

        // Protected Methods (2) 

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoActiveSetPilot>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1xEvdoActiveSetPilot), OnQualcomm1xEvdoActiveSetPilot));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoActiveSetServingSinrComposer();
        }

        // Private Methods (1) 

        /// <summary>
        /// Defines the method to be called when the ComposerComponent receives messages of type Qualcomm1xEvdoActiveSetPilot.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnQualcomm1xEvdoActiveSetPilot(Qualcomm1xEvdoActiveSetPilot msg)
        {
            // Nothing is produced when decoding fails or when the serving section is absent.
            if (msg.TryDecodeMessage() && msg.OptionalSERV != null)
            {
                // The SINR is stored in units of 1/10000 dB. It is divided by 10000 as a float and
                // then widened to double, so 123456 becomes 12.3456 dB.
                CreateIfChanged(msg.UtcTime, (double)(msg.OptionalSERV.ServingSINR.dB_x10000 / 10000.0f));
            }
        }

        #endregion Methods 
    }
}
