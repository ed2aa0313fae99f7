/*
 * Produces per-timeslot TD-SCDMA DPCH RSCP values from a decoded current-channel-parameters
 * message. Each reported timeslot from 0 to 6 is converted from its raw value to dBm and stored in
 * a list indexed by timeslot number. Gaps in that list and unusable readings are filled with
 * ReceivedSignalCodePower.InvalidValue. A missing or empty value list yields an out-of-context
 * result, and so does a RAT indication reporting anything other than UTRAN mode.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using SharedComposer = NORRIRA.Refinement.Shared.TdscdmaTimeslotDpchRscpComposer;
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Datang
{
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    [ComposerDependency(MessageIdentity.DatangTdscdmaCurrentChannelParameters)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    public class TdscdmaTimeslotDpchRscpComposer : SharedComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangTdscdmaCurrentChannelParameters>(
                    msg => msg.IsMessage(MessageIdentity.DatangTdscdmaCurrentChannelParameters),
                    OnDatangTdscdmaCurrentChannelParametersMessage
                ),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(
                    msg => msg.IsMessage(MessageIdentity.DatangRatIndicate),
                    OnDatangRatIndicateMessage
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaTimeslotDpchRscpComposer();
        }

        /// <summary>
        /// Accepts -116 through -25 dBm inclusive. After the -116 offset, this means raw values 0
        /// to 91 pass. For example, a raw 100 gives -16 and is rejected.
        /// </summary>
        private static bool IsWithinRange(int value)
        {
            if (value < -116)
            {
                return false;
            }
            if (value > -25)
            {
                return false;
            }
            return true;
        }

        private void OnDatangTdscdmaCurrentChannelParametersMessage(DatangTdscdmaCurrentChannelParameters msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            var dpchRscp = msg.parameters.OptionalDpchRscp;
            // A message without the DPCH RSCP block produces no output. This differs from an
            // absent or empty value list, which is reported as out of context.
            if (dpchRscp == null)
            {
                return;
            }

            if (dpchRscp.OptionalDpchRscpValues == null)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            if (!dpchRscp.OptionalDpchRscpValues.Any())
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            var allTimeslotReceivedSignalCodePowers = new List<ReceivedSignalCodePower>();

            // When a timeslot appears more than once, the later element overwrites the entry
            // written by the earlier one.
            foreach (var dpchRscpValuesElement in dpchRscp.OptionalDpchRscpValues)
            {
                // NOTE: Not checking for duplicate timeslots because the norrira
                // encoder doesn't accept duplicate timeslots, and we can't assume
                // the message from the chipset is safe either.

                var timeslot = dpchRscpValuesElement.Timeslot;

                if (timeslot <= 6) // Valid timeslot range 0..6
                {
                    // Pads the list so the timeslot can be used as an index. For example, if
                    // timeslot 3 arrives first, entries 0 to 2 are filled with InvalidValue and
                    // entry 3 is then set below. The list's length ends up as the highest accepted
                    // timeslot plus one.
                    while (allTimeslotReceivedSignalCodePowers.Count <= timeslot)
                    {
                        allTimeslotReceivedSignalCodePowers.Add(ReceivedSignalCodePower.InvalidValue);
                    }

                    if (dpchRscpValuesElement.Rscp.Rscp_raw != 255) // 255 means undefined
                    {
                        var receivedSignalCodePowerAsDb = dpchRscpValuesElement.Rscp.Rscp_raw - 116; // Value range 0..90. See page 149 in TSG T WG3 TR 25.837 v4.2.0

                        // Worked example: a raw 50 gives -66 dBm, which is within range and
                        // stored. A raw 95 gives -21 dBm, which is outside the range and stored as
                        // invalid.
                        if (IsWithinRange(receivedSignalCodePowerAsDb))
                        {
                            allTimeslotReceivedSignalCodePowers[(int)timeslot] = new ReceivedSignalCodePower(
                                receivedSignalCodePowerAsDb,
                                Unit.Dbm
                            );
                        }
                        else
                        {
                            allTimeslotReceivedSignalCodePowers[(int)timeslot] = ReceivedSignalCodePower.InvalidValue;
                        }
                    }
                    else
                    {
                        allTimeslotReceivedSignalCodePowers[(int)timeslot] = ReceivedSignalCodePower.InvalidValue;
                    }
                }
                // else ignore this out-of-range dpchRscpValuesElement
            }

            // The list is empty only when every element had a timeslot above 6.
            if (allTimeslotReceivedSignalCodePowers.Any())
            {
                Create(msg.UtcTime, allTimeslotReceivedSignalCodePowers);
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                var ratIndicate = msg.parameters.OptionalRatIndicate;
                // A RAT indication without the optional field, or one that reports UTRAN mode,
                // produces no output.
                if (ratIndicate != null && ratIndicate.Rat != (byte)DatangRatIndicator.UtranMode)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private enum DatangRatIndicator : byte
        {
            /// <summary>
            /// The only RAT value treated as in context by the RAT indication handler.
            /// </summary>
            UtranMode = 0x00
        }
    }
}
