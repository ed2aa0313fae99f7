using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.Datang;

namespace NORRIRA.Refinement.Datang
{
    /// <summary>
    /// This composer does not subscribe to RAT reports, so leaving 3G does not end this value from
    /// within this class.
    /// </summary>
    [ComposerDependency(MessageIdentity.DatangHsdpaMeasurementInformation)]
    [ComposerProducerIdentity(ProducerIdentity.DatangMessageModel)]
    public class TdscdmaHsScchCiComposer : Shared.TdscdmaHsScchCiComposer
    {
        /// <summary>
        /// Called when a transition is executed.
        /// </summary>
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                  ComposerTaskBuilder.Receive<DatangHsdpaMeasurementInformation>(
                      msg => msg.IsMessage(MessageIdentity.DatangHsdpaMeasurementInformation),
                      OnDatangHsdpaMeasurementInformationMessage),
                  base.BaseComposerTask // Always execute the base builder.   
                  );
        }

        /// <summary>
        /// Method that needs to be overridden in the derived class.  It should be used
        /// to make a call to the default constructor of the derived class.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsScchCiComposer();
        }

        private void OnDatangHsdpaMeasurementInformationMessage(DatangHsdpaMeasurementInformation msg)
        {
            if (msg.TryDecodeMessage() && (msg.parameters.OptionalHsScchMeasureInfo != null))
            {
                sbyte ci = msg.parameters.OptionalHsScchMeasureInfo.Ci;
                // 127 is the raw marker for a missing C/I. Other values are created unscaled, so
                // raw -5 becomes -5.
                if (ci != 127)
                {
                    base.Create(msg.UtcTime, ci);
                }
                else
                {
                    // Message was received without Ci, create outside context
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
