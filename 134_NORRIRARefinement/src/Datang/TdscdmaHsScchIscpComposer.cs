/*
 * Converts the HS-SCCH ISCP byte of decoded HSDPA measurement messages into a
 * ReceivedSignalCodePower on the shared HS-SCCH ISCP composer. It marks the value out of context
 * when the byte is the 255 sentinel or when a RAT indication reports a non-UTRAN mode. OnActivate
 * joins the inherited base task with one receiver for each message type, each gated by its message
 * identity, and OnCreateDefault returns a new instance of this derived type.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

using NORRIRA.Decoder.Messages.Datang;

namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    [ComposerDependency(MessageIdentity.DatangHsdpaMeasurementInformation)]
    [ComposerProducerIdentity(ProducerIdentity.DatangMessageModel)]
    public class TdscdmaHsScchIscpComposer : Shared.TdscdmaHsScchIscpComposer
    {
        enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0x00,
            GSM_Mode = 0x01
        }

        public TdscdmaHsScchIscpComposer() { }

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
            return new TdscdmaHsScchIscpComposer();
        }

        private void OnDatangHsdpaMeasurementInformationMessage(DatangHsdpaMeasurementInformation msg)
        {
            // Unlike the RAT handler, this handler also checks for a null parameters block. A
            // failed decode or an absent HS-SCCH measure IE makes no base call at all.
            if (msg.TryDecodeMessage() &&
                    (msg.parameters != null) &&
                    (msg.parameters.OptionalHsScchMeasureInfo != null))
            {
                Byte iscp = msg.parameters.OptionalHsScchMeasureInfo.Iscp;

                if (iscp != 255)
                {
                    // A plain offset in steps of one, computed in int and then widened to double.
                    // A raw 100 gives -16 and a raw 0 gives -116, and both are passed with
                    // Unit.mdBm; the value 255 never reaches this line.
                    double result = iscp - 116;

                    base.Create(msg.UtcTime, new ReceivedSignalCodePower(result, Unit.mdBm));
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
                    // Any non-zero Rat marks the ISCP value out of context, while a Rat of 0x00
                    // leaves it alone.
                    if (basic.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UTRAN_Mode)
                    {
                        base.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
