/*
 * Extends the shared TFI composer with two Nokia message sources that set or invalidate the uplink
 * and downlink TFI values. The inherited BaseComposerTask stays one of the choices, next to a
 * receiver for FTD GPRS reports and one for MAC GPRS timeslot configs. The FTD report handler
 * first uses NokiaUtility.ShouldInvalidate on the report's fail list to put either direction out
 * of context, and then takes the downlink TFI from the same report. The timeslot handler routes
 * TBF 1 to the uplink calls and TBF 2 to the downlink calls. Action 3 invalidates a direction, and
 * any other Action reports the TFI value.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Shared;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerDependency(MessageIdentity.NokiaFtdGprsReport)]
    [ComposerDependency(MessageIdentity.NokiaGsmMacGprsTimeslotConfig)]
    [ComposerProducerIdentity(ProducerIdentity.Gsm)]
    [ComposerProducerIdentity(ProducerIdentity.Gprs)]
    [ComposerProducerIdentity(ProducerIdentity.Egprs)]
    [ComposerProducerIdentity(ProducerIdentity.Gpp)]
    [ComposerProducerIdentity(ProducerIdentity.WcdmaPs)]
    [ComposerProducerIdentity(ProducerIdentity.HspaPs)]
    [ComposerProducerIdentity(ProducerIdentity.GsmAmr)]
    [ComposerProducerIdentity(ProducerIdentity.GsmFr)]
    [ComposerProducerIdentity(ProducerIdentity.WcdmaCsAmr)]
    [ComposerProducerIdentity(ProducerIdentity.WcdmaCsAmr2)]
    public class MessageToThisMsAndTfiComposer : Refinement.Shared.MessageToThisMsAndTfiComposer
    {
        /// <summary>
        /// The inherited task is kept as the first alternative, so the base composer's own message
        /// handling is still active next to the two Nokia receivers.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                BaseComposerTask,
                ComposerTaskBuilder.Receive<NokiaFtdGprsReport>
                (
                    (msg =>
                        msg.IsMessage(MessageIdentity.NokiaFtdGprsReport)),
                    OnNokiaFtdGprsReport
                ),
                ComposerTaskBuilder.Receive<NokiaGsmMacGprsTimeslotConfig>
                (
                    (msg =>
                        msg.IsMessage(MessageIdentity.NokiaGsmMacGprsTimeslotConfig)),
                    OnNokiaGsmMacGprsTimeslotConfig
                )
            );
        }

        #region Nokia Event Handlers

        protected override IComposer OnCreateDefault()
        {
            return new MessageToThisMsAndTfiComposer();
        }

        /// <summary>
        /// Call this event handler when a NokiaFtdGprsReport has arrived.
        /// </summary>
        /// <param name="msg">Message that has just arrived.</param>
        private void OnNokiaFtdGprsReport(NokiaFtdGprsReport msg)
        {
            // Reports that fail to decode are ignored, so neither TFI value is touched.
            if (msg.TryDecodeMessage())
            {
                // When the report has no fail list, no invalidation is checked and only the
                // downlink TFI step below can run.
                if (msg.OptionalNokiaFtdDataFailList != null)
                {
                    ShouldInvalidateValue UplinkInvalid = NokiaUtility.ShouldInvalidate((InformationElementIdentity)GsmInformationElementIdentity.Nokia_Uplink_Data_Activity, msg.OptionalNokiaFtdDataFailList);
                    ShouldInvalidateValue DownlinkInvalid = NokiaUtility.ShouldInvalidate((InformationElementIdentity)GsmInformationElementIdentity.Nokia_Downlink_Data_Activity, msg.OptionalNokiaFtdDataFailList);

                    // Only the Always result causes a call; any other ShouldInvalidateValue leaves
                    // that direction unchanged. Downlink is checked before uplink, and each is
                    // decided on its own.
                    if (DownlinkInvalid == ShouldInvalidateValue.Always)
                    {
                        this.CreateTfiDownlinkOutOfContext(msg.UtcTime);
                    }
                    if (UplinkInvalid == ShouldInvalidateValue.Always)
                    {
                        this.CreateTfiUplinkOutOfContext(msg.UtcTime);
                    }
                }

                // This step runs even if downlink was just put out of context. For example, a fail
                // list marking downlink Always plus a MacDlTfi of 5 gives
                // CreateTfiDownlinkOutOfContext and then CreateTfiDownlinkIfChanged with 5, both
                // at the same UtcTime.
                if (msg.OptionalMacDlTfi != null)
                {
                    this.CreateTfiDownlinkIfChanged(msg.UtcTime, msg.OptionalMacDlTfi.Value);
                }
            }
        }

        private void OnNokiaGsmMacGprsTimeslotConfig(NokiaGsmMacGprsTimeslotConfig msg)
        {
            if (msg.TryDecodeMessage())
            {
                //Timeslot config reply
                if (msg.Action == 3)
                {
                    // In the Action 3 branch the TFI field is not read at all. TBF values other
                    // than 1 or 2 make no call in either branch.
                    if (msg.TBF == 1)
                    {
                        this.CreateTfiUplinkOutOfContext(msg.UtcTime);
                    }
                    else if (msg.TBF == 2)
                    {
                        this.CreateTfiDownlinkOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    if (msg.TBF == 1)
                    {
                        // The bound is inclusive, so a TFI of 32 is reported. A TFI of 33 or more
                        // is dropped with no out-of-context call, which leaves the previous uplink
                        // value in place.
                        if (msg.TFI <= 32)
                        {
                            this.CreateTfiUplinkIfChanged(msg.UtcTime, msg.TFI);
                        }
                    }
                    else if (msg.TBF == 2)
                    {
                        // The same inclusive limit of 32 applies to downlink as to uplink.
                        if (msg.TFI <= 32)
                        {
                            this.CreateTfiDownlinkIfChanged(msg.UtcTime, msg.TFI);
                        }
                    }
                }
            }
        }

        #endregion
    }
}
