using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.PctelApi
{
    public partial class GpsData
    {
        /// <summary>
        /// The scheduler entries of the report, in the order the receiver gave them.
        /// </summary>
        static unsafe ReadOnlyCollection<SchedulerEntry> CreateSchedulerEntries(SGpsData* pData)
        {
            var entries = new List<SchedulerEntry>();
            for (int i = 0; i < pData->NumberOfSchedulerEntries && pData->pSchedulerEntries != null; i++)
            {
                entries.Add(new SchedulerEntry(pData->pSchedulerEntries[i].ListNumber, pData->pSchedulerEntries[i].LoopCount));
            }
            return entries.AsReadOnly();
        }
    }
}
