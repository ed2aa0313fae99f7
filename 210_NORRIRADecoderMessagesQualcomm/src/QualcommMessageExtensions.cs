using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Provides extension methods for Qualcomm messages.
    /// </summary>
    public static class QualcommMessageExtensions
    {
        /// <summary>
        /// Convert a compressed mode listen search task into a received
        /// signal code power type.
        /// </summary>
        /// <param name="task">Task to convert</param>
        /// <param name="rssi">Received signal strength associated to</param>
        /// <returns>Rscp mapping</returns>
        public static ReceivedSignalCodePower GetRscp(this IeCompressedModeListSearchTask task, ReceivedSignalStrength rssi)
        {
            // Search energies are dBx100 relative to RSSI. Only negative values count as measured;
            // zero or positive gives InvalidValue. Example: SrchEnr0 -1250 with RSSI -80 dB gives
            // -92.5 dB.
            double? rssidB = rssi.ToDouble(NORRIRA.DataModel.Unit.Decibel);

            // it is possible one of the multiple RSSI is found but not the rest
            if (rssidB.HasValue)
            {
                // is it valid first?
                var rscp0 = (task.SrchEnr0 < 0) ? new ReceivedSignalCodePower(task.SrchEnr0 / 100.0 + rssidB.Value, NORRIRA.DataModel.Unit.Decibel) : ReceivedSignalCodePower.InvalidValue;
                var rscp1 = (task.SrchEnr1 < 0) ? new ReceivedSignalCodePower(task.SrchEnr1 / 100.0 + rssidB.Value, NORRIRA.DataModel.Unit.Decibel) : ReceivedSignalCodePower.InvalidValue;
                var rscp2 = (task.SrchEnr2 < 0) ? new ReceivedSignalCodePower(task.SrchEnr2 / 100.0 + rssidB.Value, NORRIRA.DataModel.Unit.Decibel) : ReceivedSignalCodePower.InvalidValue;
                var rscp3 = (task.SrchEnr3 < 0) ? new ReceivedSignalCodePower(task.SrchEnr3 / 100.0 + rssidB.Value, NORRIRA.DataModel.Unit.Decibel) : ReceivedSignalCodePower.InvalidValue;

                // The four values, invalid ones included, are combined through AddLinear on rscp0.
                return rscp0.AddLinear(true, rscp1, rscp2, rscp3);
            }

            // With no RSSI in dB the result is invalid, whatever the search energies are.
            return ReceivedSignalCodePower.InvalidValue;
        }

        /// <summary>
        /// Extract the strongest energy measurement from a Pn task in dBx100.
        /// </summary>
        /// <param name="task">Pn task</param>
        /// <returns>dBx100 PN filter energy</returns>
        [SuppressMessage("Microsoft.Naming", "CA1707", Justification = "Underscores make sense to separate method name and unit")]
        public static int GetStrongestFilterEnergy_dBx100(this IePnPacketTask task)
        {
            // Zero means no measurement, so zeros are left out of the candidates.
            List<int> energies = new List<int>();

            if (task.FiltEnr2.Energy_dBx100 != 0)
            {
                energies.Add(task.FiltEnr2.Energy_dBx100);
            }

            if (task.FiltEnr1.Energy_dBx100 != 0)
            {
                energies.Add(task.FiltEnr1.Energy_dBx100);
            }

            if (task.FiltEnr0.Energy_dBx100 != 0)
            {
                energies.Add(task.FiltEnr0.Energy_dBx100);
            }

            // The sort is ascending, so the last entry is the largest, i.e. the value nearest 0 dB
            // for negative energies. Example: -1500 and -900 give -900.
            energies.Sort();

            if (energies.Count > 0)
            {
                return energies[energies.Count - 1];
            }
            else
            {
                // When all three are zero this returns 0, which the range checks read as 0 dB.
                return 0;
            }
        }

        /// <summary>
        /// Get the filter energy from a specified result task.
        /// </summary>
        /// <param name="resultTask">Specified result task</param>
        /// <returns>Filter energy</returns>
        public static int GetPnFilterEnergy(this IeSpecifiedResultTask resultTask)
        {
            // get the highest energy
            int maxEnergy = 0;

            // maxEnergy 0 doubles as "nothing found". The first present value is taken even if
            // negative, and later ones only when larger. None present returns 0.
            foreach (IeENG_32Bit enr in resultTask.FilteredEnergy)
            {
                if (enr.OptionalEng_dBx100 != null)
                {
                    if (maxEnergy == 0)
                    {
                        maxEnergy = enr.OptionalEng_dBx100.Value;
                    }
                    else if (enr.OptionalEng_dBx100.Value > maxEnergy)
                    {
                        maxEnergy = enr.OptionalEng_dBx100.Value;
                    }
                }
            }

            return maxEnergy;
        }

        /// <summary>
        /// Extract the filter energy from a finished task (ver2).
        /// </summary>
        /// <param name="task">Finished task</param>
        /// <returns>Strongest filter energy</returns>
        public static int GetFilterEnergy(this IeFinishedTaskEx task)
        {
            int filterEnergy = 0;

            // With the x401C extension, a zero FiltEnr falls back to FiltEnr2, then FiltEnr3.
            // Without it, FiltEnr is returned as is, zero included.
            if (task.OptionalFiltEnrx401C != null)
            {
                filterEnergy = task.FiltEnr;

                if (filterEnergy == 0)
                {
                    filterEnergy = task.OptionalFiltEnrx401C.FiltEnr2;
                }

                if (filterEnergy == 0)
                {
                    filterEnergy = task.OptionalFiltEnrx401C.FiltEnr3;
                }
            }
            else
            {
                filterEnergy = task.FiltEnr;
            }

            return filterEnergy;
        }

        /// <summary>
        /// Validate a specified result task.
        /// </summary>
        /// <param name="msg">Message to validate</param>
        /// <returns>True if valid</returns>
        public static bool Validate(this QualcommWcdmaPnSearchLogPacketEdition2 msg)
        {
            // Input and result task lists must pair one to one.
            if (msg.tasks.SRCHLOG_INPUT_TASK_INFO.Count != msg.tasks.SRCHLOG_TASK_INFO.Count)
            {
                return false;
            }

            for (int i = 0; i < msg.tasks.SRCHLOG_TASK_INFO.Count; i++)
            {
                var task = msg.tasks.SRCHLOG_TASK_INFO[i];
                // This converts dBx100 to dB. The accepted range is -34 to 0 inclusive, so -3500
                // (-35 dB) fails the whole message.
                decimal dB = (decimal)(GetPnFilterEnergy(task)/100f);

                if (dB < -34 || dB > 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Validate a PN packet measurement.
        /// </summary>
        /// <param name="msg">Message to validate</param>
        /// <returns>True if valid</returns>
        public static bool Validate(this QualcommPnPacket msg)
        {
            if (msg.AllTask.TaskArrays.TaskArray.Count != msg.AllTask.TaskArrays.ITaskArray.Count)
            {
                return false;
            }

            for (int i = 0; i < msg.AllTask.TaskArrays.TaskArray.Count; i++)
            {
                // The same range rule applies per task, using the strongest nonzero filter energy.
                var task = msg.AllTask.TaskArrays.TaskArray[i];

                // tasks are okay if energy within -34 and 0 dB
                decimal dB = (decimal)(task.GetStrongestFilterEnergy_dBx100() / 100f);

                if (dB < -34 || dB > 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Rejects an empty list, mismatched counts, or a zero energy on the first finished task;
        /// later zero energies pass as 0 dB.
        /// </summary>
        public static bool Validate(this IeAllTaskInListSearch_ver2 tasks)
        {
            if (tasks.TaskArray.Count == 0 || tasks.FinishedTaskArray.Count != tasks.TaskArray.Count)
            {
                return false;
            }

            if (tasks.FinishedTaskArray[0].GetFilterEnergy() == 0)
            {
                return false;
            }

            // Finished tasks are assumed to be in the same order as TaskArray.
            for (int i = 0; i < tasks.FinishedTaskArray.Count; i++)
            {
                var ie = tasks.FinishedTaskArray[i];

                // assuming the same order (there are counts to give easy hint on this)
                int filterEnergy = ie.GetFilterEnergy();

                decimal dB = (decimal)(filterEnergy / 100f);

                if (dB < -34 || dB > 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Gets the logical RX power from an AGC reading.
        /// </summary>
        /// <param name="agc">AGC sample to convert</param>
        /// <param name="useNewAgcFormula">True to use the new AGC formula, will try the other way if failed</param>
        /// <returns>Logical RX power</returns>
        public static double GetRxPower(this IeAgcSample agc, bool useNewAgcFormula)
        {
            double rxPower = 0;

            // NEW_RXAGC takes precedence whenever present; OLD_RXAGC is read only without it.
            if (agc.OptionalNEW_RXAGC != null)
            {
                if (useNewAgcFormula)
                {
                    // This converts dBmx100 to dBm, e.g. -8550 gives -85.5.
                    rxPower = agc.OptionalNEW_RXAGC.RxAgc_C0.RxAgc_dBmx100 / 100f;
                }

                // even useNewAgcFormula is false, some Qualcomm build doesn't have agc.OptionalOLD_RXAGC
                else if (agc.OptionalNEW_RXAGC != null)
                {
                    // The flag only selects between the scaled and raw NEW_RXAGC values; it never
                    // switches to OLD_RXAGC.
                    rxPower = QualcommUtility.ConvertRxAgcTodBm(agc.OptionalNEW_RXAGC.RxAgc_C0.raw_RxAgc);
                }
            }

            else if (agc.OptionalOLD_RXAGC != null)
            {
                rxPower = agc.OptionalOLD_RXAGC.RxAgc.RxAgc_dBmx100 / 100f;
            }

            // The result is 0 when neither reading is present.
            return rxPower;
        }

        /// <summary>
        /// Returns the payload length for an <see cref="IeEventReportIdentityHeader"/>
        /// </summary>
        /// <param name="ie">The <see cref="IeEventReportIdentityHeader"/> instance to operate on</param>
        /// <returns>Payload length</returns>
        public static int GetEventPayloadLength(this IeEventReportIdentityHeader ie)
        {
            // The first present payload option wins, in this order. None present returns 0, the
            // same as no payload.
            if (ie.OptionalNoPayload != null)
            {
                return 0;
            }
            if (ie.OptionalOneBytePayload != null)
            {
                return 1;
            }
            if (ie.OptionalTwoBytePayload != null)
            {
                return 2;
            }
            if (ie.OptionalDynamicPayload != null)
            {
                return ie.OptionalDynamicPayload.EventPayloadLength;
            }

            return 0;
        }
    }
}
