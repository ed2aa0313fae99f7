/*
 * Builds per-timeslot ISCP lists from TD-SCDMA channel parameter messages. It emits out-of-context
 * records when a RAT indicate message reports a mode other than UTRAN. These two receivers come
 * before the shared composer task in the choice. Each decoded channel parameter message that
 * carries an ISCP block yields exactly one list, indexed by timeslot number.
 */
#region Using Directives



using System;
using System.Collections.Generic;

using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Datang;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;

#endregion



namespace NORRIRA.Refinement.Datang
{
	
    [ComposerDependency(MessageIdentityValueSet.MSG_G_DATANG_TDSCDMA_CURRENT_CHANNEL_PARAMETERS)]
    [ComposerDependency(MessageIdentityValueSet.MSG_G_DATANG_RAT_INDICATE)]
    [ComposerProducerIdentity(ProducerIdentityValueSet.P_DATANG)]
    public class TdscdmaTimeslotIscpComposer : Shared.TdscdmaTimeslotIscpComposer
	{
        /// <summary>
        /// Only UtranMode is ever compared against, so any RAT byte other than 0, not just GsmMode,
        /// counts as leaving UTRAN.
        /// </summary>
        private enum DatangRatIndicator : byte
        {
            UtranMode = 0,
            GsmMode = 1
        }
    
	    protected override IComposerTask OnActivate()
	    {
	        return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<DatangTdscdmaCurrentChannelParameters>(
	                msg => msg.IsMessage(MessageIdentityValueSet.MSG_G_DATANG_TDSCDMA_CURRENT_CHANNEL_PARAMETERS),
	                OnDatangTdscdmaCurrentChannelParametersMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(
                    msg => msg.IsMessage(MessageIdentityValueSet.MSG_G_DATANG_RAT_INDICATE),
                    this.OnDatangRatIndicateMessage),
                this.SharedComposerTask);
	    }
	
	    protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
	    {
	        return new TdscdmaTimeslotIscpComposer();
	    }

        /// <summary>
        /// Both bounds are inclusive. Raw 0 maps to -116 and passes, raw 91 maps to -25 and passes,
        /// and raw 92 or higher maps above -25 and is rejected.
        /// </summary>
        private static bool IsWithinRange(int value)
        {
            return value >= -116 && value <= -25;
        }
        
        private void OnDatangTdscdmaCurrentChannelParametersMessage(DatangTdscdmaCurrentChannelParameters msg)
        {
            if (msg.TryDecodeMessage() && msg.parameters.OptionalTimeslotIscp != null)
            {
                // The list is created even when the values sub-block is absent. In that case
                // Create receives an empty list rather than nothing.
                List<ReceivedSignalCodePower> timeslotIscpList =
                    new List<ReceivedSignalCodePower>();

                if (msg.parameters.OptionalTimeslotIscp.OptionalTimeslotIscpValues != null)
                {
                    foreach (IeTimeslotIscp.TimeslotIscpValuesElement element
                        in msg.parameters.OptionalTimeslotIscp.
                            OptionalTimeslotIscpValues)
                    {
                        // Pads the list with InvalidValue until the index Timeslot exists, so
                        // unreported timeslots stay invalid. For example, a first element for
                        // timeslot 3 adds entries 0 to 3. An element with a lower timeslot never
                        // shrinks the list, and a repeated timeslot overwrites the earlier entry.
                        while (timeslotIscpList.Count <= element.Timeslot)
                        {
                            timeslotIscpList.Add(ReceivedSignalCodePower.InvalidValue);
                        }

                        // 0xff marks a missing measurement, so it is stored as invalid instead of
                        // being converted.
                        if (element.Iscp.Iscp_raw != 0xff)
                        {                            
                            // See Datang Radio Interface Programming Guide
                            // (Public), Rev A Release 6.00 HH909H
                            int rscpValue = element.Iscp.Iscp_raw - 116;

                            if (IsWithinRange(rscpValue))
                            {
                                timeslotIscpList[element.Timeslot] = new ReceivedSignalCodePower(rscpValue);
                            }
                            else
                            {
                                timeslotIscpList[element.Timeslot] = ReceivedSignalCodePower.InvalidValue;
                            }
                        }
                        else
                        {
                            timeslotIscpList[element.Timeslot] = ReceivedSignalCodePower.InvalidValue;
                        }
                    }
                }

                this.Create(msg.UtcTime, timeslotIscpList);
            }
        }

        /// <summary>
        /// A RAT value of 0 produces nothing. Every other value produces an out-of-context record,
        /// and a message without the RAT block is ignored.
        /// </summary>
        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeBasicRadioParameters currParam = msg.parameters;

                if (currParam.OptionalRatIndicate != null)
                {
                    if (currParam.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UtranMode)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
