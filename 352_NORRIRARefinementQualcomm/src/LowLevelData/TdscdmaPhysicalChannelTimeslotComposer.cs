/*
 * Tracks the timeslot numbers of the dedicated physical channels while the latest radio technology
 * is TD-SCDMA. It keeps a single list: the first part comes from the downlink configuration and
 * the tail from the uplink configuration. The downlink handler rebuilds the whole list and records
 * where the downlink part ends, while the uplink handler only trims and refills the tail. After
 * each change the whole list is passed to CreateIfChanged, or an out-of-context result is created
 * when the list is empty.
 */
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency((MessageIdentity)58439)]
    [ComposerDependency((MessageIdentity)58412)]
    [ComposerProducerIdentity((ProducerIdentity)4082)]
    public class TdscdmaPhysicalChannelTimeslotComposer : NORRIRA.Refinement.Shared.TdscdmaPhysicalChannelTimeslotComposer
    {
        private List<int> valueList = new List<int>();
        /// <summary>
        /// Index where the uplink entries start, and every uplink message cuts the list back to
        /// this length. It never exceeds the list length because only the downlink handler sets it,
        /// right after rebuilding the list.
        /// </summary>
        private int downlinkEntryCount;
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommTdscdmaL1DpchDlConfiguration>(msg => msg.IsMessage((MessageIdentity)58439), OnQualcommTdscdmaL1DpchDlConfiguration),
                ComposerTaskBuilder.Receive<QualcommTdscdmaL1UlDpchConfigurations>(msg => msg.IsMessage((MessageIdentity)58412), OnQualcommTdscdmaL1UlDpchConfigurations),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaPhysicalChannelTimeslotComposer();
        }

        private void OnQualcommTdscdmaL1DpchDlConfiguration(QualcommTdscdmaL1DpchDlConfiguration msg)
        {
            if (LatestRadioTechnology == RadioTechnology.TdScdma && msg.TryDecodeMessage())
            {
                valueList.Clear();
                if(msg.OptionalVersion1!=null)
                    foreach (var i in msg.OptionalVersion1.DlDpchTsInfo)
                    {
                        valueList.Add((int)i.tsNum);
                    }

                downlinkEntryCount = valueList.Count;

                // verify list is not empty
                if (valueList.Count != 0)
                {
                    CreateIfChanged(msg.UtcTime, valueList);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Unlike the downlink handler this keeps the downlink entries and replaces only the
        /// uplink ones, so uplink timeslot numbers follow the downlink ones.
        /// </summary>
        private void OnQualcommTdscdmaL1UlDpchConfigurations(QualcommTdscdmaL1UlDpchConfigurations msg)
        {
            if (LatestRadioTechnology == RadioTechnology.TdScdma && msg.TryDecodeMessage())
            {
                // Example: a downlink message with two timeslots sets the boundary to 2, and an
                // uplink message with three timeslots makes the list five long. A later uplink
                // message with one timeslot removes those three and leaves a list of three.
                valueList.RemoveRange(downlinkEntryCount, valueList.Count - downlinkEntryCount);
                foreach (var i in msg.UIDpchTsInfo)
                {
                    valueList.Add((int)i.TsNum);
                }

                // verify list is not empty
                if (valueList.Count != 0)
                {
                    CreateIfChanged(msg.UtcTime, valueList);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
