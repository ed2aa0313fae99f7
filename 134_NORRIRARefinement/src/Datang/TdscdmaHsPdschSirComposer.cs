/*
 * Turns the HS-PDSCH SIR byte of decoded HSDPA measurement messages into a value on the shared
 * HS-PDSCH SIR composer. It marks that value out of context when the byte is the 255 sentinel or
 * when a RAT indication reports a non-UTRAN mode. OnActivate joins the inherited base task with
 * two receivers, one for each handler below, and each receiver is filtered by message identity.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.Datang;

namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    [ComposerDependency(MessageIdentity.DatangHsdpaMeasurementInformation)]
    [ComposerProducerIdentity(ProducerIdentity.DatangMessageModel)]
    public class TdscdmaHsPdschSirComposer : Shared.TdscdmaHsPdschSirComposer
    {
        enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0x00,
            GSM_Mode = 0x01
        }

        public TdscdmaHsPdschSirComposer() { }

        /// <summary>
        /// Called when a transition is executed.
        /// </summary>
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    base.BaseComposerTask, // Always execute the base builder.   
                    ComposerTaskBuilder.Receive<DatangHsdpaMeasurementInformation>(
                        msg => msg.IsMessage(MessageIdentity.DatangHsdpaMeasurementInformation),
                        OnDatangHsdpaMeasurementInformationMessage),
                    ComposerTaskBuilder.Receive<DatangRatIndicate>(
                        msg => msg.IsMessage(MessageIdentity.DatangRatIndicate),
                        OnDatangRatIndicateMessage));
        }

        /// <summary>
        /// Method that needs to be overridden in the derived class.  It should be used
        /// to make a call to the default constructor of the derived class.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsPdschSirComposer();
        }

        private void OnDatangHsdpaMeasurementInformationMessage(DatangHsdpaMeasurementInformation msg)
        {
            // Messages that fail to decode or carry no HS-PDSCH measure IE are ignored entirely
            // and produce no call into the base.
            if (msg.TryDecodeMessage() && (msg.parameters.OptionalHsPdschMeasureInfo != null))
            {
                Byte hsPdschSir = msg.parameters.OptionalHsPdschMeasureInfo.HsPdschSir;

                if (hsPdschSir != 255)
                {
                    // The byte is promoted to int before the subtraction, so results can go
                    // negative and move in steps of 0.5. A raw 43 gives (43 - 23) / 2.0 = 10.0, a
                    // raw 0 gives -11.5, and the largest accepted raw value, 254, gives 115.5.
                    double sir = (hsPdschSir - 23) / 2.0;

                    base.Create(msg.UtcTime, sir);
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeBasicRadioParameters basic = msg.parameters;

                if (basic.OptionalRatIndicate != null)
                {
                    // Only a non-zero Rat triggers out-of-context. A UTRAN Rat of 0x00 is ignored
                    // here, so SIR values keep coming only from the measurement handler.
                    if (basic.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UTRAN_Mode)
                    {
                        base.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
