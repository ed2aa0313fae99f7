/*
 * Converts HsScch RSCP bytes from Datang HSDPA measurement messages into dBm values for the
 * inherited Create. It calls CreateOutOfContext instead when the byte is 255, or when a RAT
 * indicate message reports a Rat other than UTRAN_Mode. Both receivers sit beside the inherited
 * BaseComposerTask in one Choice.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Datang
{
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    [ComposerDependency(MessageIdentity.DatangHsdpaMeasurementInformation)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    public class TdscdmaHsScchRscpComposer : Shared.TdscdmaHsScchRscpComposer
    {
        public TdscdmaHsScchRscpComposer()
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
            return new TdscdmaHsScchRscpComposer();
        }

        /// <summary>
        /// Only UTRAN_Mode is compared against, so every Rat other than 0 is handled the same way,
        /// not only GSM_Mode.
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

                // Both the parameters and the optional HsScch block are checked, and a message
                // lacking either produces nothing.
                if (msg.parameters != null)
                {
                    if (msg.parameters.OptionalHsScchMeasureInfo != null)
                    {
                        byte? hsScchRscp = msg.parameters.OptionalHsScchMeasureInfo.Rscp;
                        // The raw value 255 is never converted; it leads to CreateOutOfContext
                        // instead of a power value.
                        if (hsScchRscp != 255)
                        {
                            // Offsets the raw byte by 116 to get dBm. Raw 0 gives -116 dBm, 60
                            // gives -56 dBm, and the largest converted raw value, 254, gives 138
                            // dBm.
                            double hsScchRscpNorrira = hsScchRscp.Value - 116;
                            Create(msg.UtcTime, new ReceivedSignalCodePower(hsScchRscpNorrira, Unit.Dbm));
                        }
                        else
                        {
                            CreateOutOfContext(msg.UtcTime);
                        }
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
                    // Rat is compared as uint, so the byte enum value is widened first. Any Rat
                    // other than 0 triggers CreateOutOfContext, while 0 or a missing indicator
                    // does nothing.
                    if (basicRadio.OptionalRatIndicate.Rat != (uint)DatangRatIndicator.UTRAN_Mode)
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
