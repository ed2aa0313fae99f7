/*
 * Turns each decoded Datang HSDPA measurement message into seven per-timeslot HS-PDSCH RSCP values
 * in dBm, one for each timeslot 0 to 6. RAT indications other than UTRAN mode are reported as out
 * of context. The measurement handler takes the timeslots that TryGetTimeslotIndex accepts,
 * subtracts 116 from each raw RSCP value and keys the results by index. It fills the slots nobody
 * reported with 0.0 dBm before calling Create. Handlers keep no state between messages.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Datang
{
    /// <summary>
    /// The two identities listed here match the ones the predicates test in OnActivate.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    [ComposerDependency(MessageIdentity.DatangHsdpaMeasurementInformation)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    public class TdscdmaTimeslotHsPdschRscpComposer : Shared.TdscdmaTimeslotHsPdschRscpComposer
    {
        /// <summary>
        /// The number of HsPdschTimeslots in composed collection of rscp values.
        /// </summary>
        private const int HsPdschTimeslotCount = 7;
        
        private static Predicate<NORRIRA.DataModel.IIdentifiable> MatchDatangHsdpaMeasurementInformation
            = msg => msg.IsMessage(MessageIdentity.DatangHsdpaMeasurementInformation);

        private static Predicate<NORRIRA.DataModel.IIdentifiable> MatchDatangRatIndicate
            = msg => msg.IsMessage(MessageIdentity.DatangRatIndicate);
        /// <summary>
        /// Initializes a new instance of the <see cref="TdscdmaTimeslotHsPdschRscpComposer"/> class.
        /// </summary>
        public TdscdmaTimeslotHsPdschRscpComposer()
        {
            
        }
        /// <summary>
        /// Called when the composer is to be activated.
        /// </summary>
        /// <returns>
        /// The <see cref="IComposerTask"/>.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // Joins the base task with receive tasks for the measurement and RAT messages, each
            // selected by its identity predicate.
            return ComposerTaskBuilder.Choice(base.BaseComposerTask, 
                                              ComposerTaskBuilder.Receive<DatangHsdpaMeasurementInformation>(MatchDatangHsdpaMeasurementInformation, 
                                                                          OnDatangHsdpaMeasurementInformationMessage), 
                                              ComposerTaskBuilder.Receive<DatangRatIndicate>(MatchDatangRatIndicate, 
                                                                          OnDatangRatIndicateMessage)
                                              );
        }
        /// <summary>
        /// Called if a new default instance is to be created and there is no <see cref="OnCreateDefault"/>.
        /// </summary>
        /// <returns>
        /// The <see cref="TdscdmaTimeslotHsPdschRscpComposer"/>.
        /// </returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // The class declares no instance fields, so a plain new instance serves as the
            // default.
            return new TdscdmaTimeslotHsPdschRscpComposer();
        }

        /// <summary>
        /// Passes timeslots 0 to 6 through unchanged as indexes. Out-of-range values return false
        /// with index 0, and the caller discards them.
        /// </summary>
        private static bool TryGetTimeslotIndex(int timeslot, out int timeslotIndex)
        {
            if (timeslot >= 0 && timeslot <= 6)
            {
                timeslotIndex = timeslot;
            }
            else
            {
                timeslotIndex = 0;
                return false;
            }
            return true;
        }

        private void OnDatangHsdpaMeasurementInformationMessage(Decoder.Messages.Datang.DatangHsdpaMeasurementInformation msg)
        {
            // Processing stops without output if decoding fails, parameters is null or the
            // HS-PDSCH block is absent. A null timeslot collection still yields seven filler
            // entries.
            if (msg.TryDecodeMessage()
                && msg.parameters != null
                && msg.parameters.OptionalHsPdschMeasureInfo != null)
            {
                var values = new Dictionary<int, double>();
                if (msg.parameters.OptionalHsPdschMeasureInfo.OptionalTimeslots != null)
                {
                    foreach (var pdschTscMeasurement in msg.parameters.OptionalHsPdschMeasureInfo.OptionalTimeslots)
                    {
                        int timeslotIndex;
                        if (TryGetTimeslotIndex(pdschTscMeasurement.Timeslot, out timeslotIndex))
                        {
                            var pdschRscp = pdschTscMeasurement.Rscp;
                            // A raw RSCP of 255 is not converted, and its timeslot falls back to
                            // 0.0 dBm.
                            if (pdschRscp != 255)
                            {
                                // Converts the raw reading to dBm by subtracting 116. For example,
                                // raw 60 gives -56 dBm, and raw 116 gives 0 dBm, the same as the
                                // filler.
                                var value = pdschRscp - 116;
                                // A repeated valid timeslot with a value other than 255 makes
                                // Dictionary.Add throw ArgumentException.
                                values.Add(timeslotIndex, value);
                            }
                        }
                    }
                }

                // List position equals timeslot because the loop runs 0 to 6. For example, raw 60
                // on timeslot 1 only gives 0, -56, 0, 0, 0, 0, 0 dBm.
                var data = new List<Business.ReceivedSignalCodePower>();
                for (var i = 0; i < HsPdschTimeslotCount; i++)
                {
                    if (values.ContainsKey(i))
                    {
                        data.Add(new Business.ReceivedSignalCodePower(values[i], DataModel.Unit.dBm));
                    }
                    else
                    {
                        data.Add(new Business.ReceivedSignalCodePower(0.0, DataModel.Unit.dBm));
                    }
                }

                Create(msg.UtcTime, data);
            }
        }

        private enum DatangRatIndicator : byte
        {
            // ReSharper disable InconsistentNaming
            UTRAN_Mode,
            GSM_Mode,
            // ReSharper restore InconsistentNaming
        }

        private void OnDatangRatIndicateMessage(Decoder.Messages.Datang.DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                var basicRadioParameters = msg.parameters;
                // Every Rat value except 0 (UTRAN_Mode) triggers CreateOutOfContext. An absent RAT
                // block creates nothing.
                if ((basicRadioParameters.OptionalRatIndicate != null)
                    && (basicRadioParameters.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UTRAN_Mode))
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
