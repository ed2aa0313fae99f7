/*
 * Converts each slot-cell entry of a decoded accumulated ISCP log packet into a signal power in
 * dBm and reports the whole list at the message time. Other messages are left to the shared task.
 */
using System.Collections.Generic;

using NORRIRA.Business;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency((MessageIdentity)58409)]
    [ComposerProducerIdentity((ProducerIdentity)4082)]
    public class TdscdmaTimeslotIscpComposer : NORRIRA.Refinement.Shared.TdscdmaTimeslotIscpComposer
    {
        /// <summary>
        /// Offset added to every raw value. A raw value of 0 lands exactly on it and is treated as
        /// invalid.
        /// </summary>
        private const int FixedConstant = (-116); // dBm
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommTdscdmaMeasurementAccumulatedIscpLogPacket>(msg => msg.IsMessage((MessageIdentity)58409), OnQualcommTdscdmaMeasurementAccumulatedIscpLogPacket),
                SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaTimeslotIscpComposer();
        }

        private void OnQualcommTdscdmaMeasurementAccumulatedIscpLogPacket(QualcommTdscdmaMeasurementAccumulatedIscpLogPacket msg)
        {
            if (msg.TryDecodeMessage())
            {
                var rscpList = new List<ReceivedSignalCodePower>();

            // Value received is offset by -116 and then 0 represents invalid
                foreach (QualcommTdscdmaMeasurementAccumulatedIscpLogPacket.SlotCellElement t in msg.SlotCell)
                {
                    int value = t.Iscp + FixedConstant;

                    var measurement = ReceivedSignalCodePower.InvalidValue;

                    // Example: raw 40 gives -76 dBm, while raw 0 gives -116 and keeps the invalid
                    // marker. Either way one entry is added per slot cell, so the list length
                    // always matches the packet.
                    if (value != FixedConstant)
                        measurement = new ReceivedSignalCodePower(value, Unit.DecibelMilliWatt);

                    rscpList.Add(measurement);


                }
                // Create is called even when the packet holds no entries, because this handler has
                // no out-of-context branch.
                Create(msg.UtcTime, rscpList);
            }
        }


    }
}
