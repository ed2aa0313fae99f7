/*
 * Publishes the QSearch_C value carried in measurement information messages. Each received message
 * either updates the value from its optional 3G measurement parameter description or marks the
 * output out of context, timestamped with that message's time.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.FixedValue)]
    [ComposerDependency(MessageIdentity.MeasurementInformation)]
    public sealed class QSearchPowerComposer : NORRIRA.InformationElement.QSearchPowerComposer
    {
        #region Constructor

        public QSearchPowerComposer()
        {
        }
        #endregion

        #region Overrides
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MeasurementInformation>(msg => msg.IsMessage(MessageIdentity.MeasurementInformation), OnMeasurementInformationMessage)
            );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            //Construct new instance of the composer.
            return new QSearchPowerComposer();
        }

        #endregion

        #region Private Methods

        private void OnMeasurementInformationMessage(MeasurementInformation msg)
        {
            // A decode failure and a missing 3G description are treated the same. Either one marks
            // the output out of context, so a message without the description ends the previous
            // value instead of keeping it.
            if (msg.TryDecodeMessage() && msg.Optional_3G_MeasurementParameterDescription != null)
            {
                CreateIfChanged(msg.UtcTime, msg.Optional_3G_MeasurementParameterDescription.QSearch_C);
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }
        #endregion
    }
}
