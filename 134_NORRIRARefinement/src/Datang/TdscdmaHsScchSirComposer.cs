/*
 * Converts HsScch SIR bytes from Datang HSDPA measurement messages into half-step values for the
 * inherited Create. It calls CreateOutOfContext when the byte is 255, or when a RAT indicate
 * message reports a Rat other than UTRAN_Mode. Both receivers run beside the inherited
 * BaseComposerTask inside one Choice.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Datang
{
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    [ComposerDependency(MessageIdentity.DatangHsdpaMeasurementInformation)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    public class TdscdmaHsScchSirComposer : Shared.TdscdmaHsScchSirComposer
    {
        public TdscdmaHsScchSirComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] children = new IComposerTask[3];
            children[0] = BaseComposerTask;
            children[1] = ComposerTaskBuilder.Receive<DatangHsdpaMeasurementInformation>(msg => msg.IsMessage(MessageIdentity.DatangHsdpaMeasurementInformation), OnDatangHsdpaMeasurementInformationMessage);
            children[2] = ComposerTaskBuilder.Receive<DatangRatIndicate>(msg => msg.IsMessage(MessageIdentity.DatangRatIndicate), OnDatangRatIndicateMessage);

            return ComposerTaskBuilder.Choice(children);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsScchSirComposer();
        }

        /// <summary>
        /// Only UTRAN_Mode is used in the comparison, so any Rat other than 0, GSM_Mode included,
        /// is treated alike.
        /// </summary>
        private enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0,
            GSM_Mode = 1,
        }

        private void OnDatangHsdpaMeasurementInformationMessage(DatangHsdpaMeasurementInformation msg)
        {
            if (msg.TryDecodeMessage() == true)
            {

                if (msg.parameters.OptionalHsScchMeasureInfo != null)
                {
                    byte? hsScchSir = msg.parameters.OptionalHsScchMeasureInfo.Sir;
                    // The raw value 255 is excluded from conversion and leads to
                    // CreateOutOfContext instead.
                    if (hsScchSir != 255)
                    {
                        // Subtracts 23 and halves with a double divisor so half steps survive. Raw
                        // 43 gives 10.0, raw 0 gives -11.5 and raw 254 gives 115.5; integer
                        // division would drop the .5.
                        double hsScchSirNorrira = (hsScchSir.Value - 23) / 2d;
                        Create(msg.UtcTime, hsScchSirNorrira);
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage() == true)
            {

                IeBasicRadioParameters basicRadio = msg.parameters;
                if (basicRadio.OptionalRatIndicate != null)
                {
                    // The byte enum is widened to uint for the comparison. A Rat of 0 or an absent
                    // indicator leaves the composer untouched.
                    if (basicRadio.OptionalRatIndicate.Rat != (uint)DatangRatIndicator.UTRAN_Mode)
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
