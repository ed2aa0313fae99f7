/*
 * Reports the fixed timeslot list 0 to 6 whenever a decoded Datang message carries per-timeslot
 * measurements. It also reports any RAT indication other than UTRAN mode as out of context. Two
 * sources trigger the list: a channel-parameters message with timeslot ISCP values or DPCH RSCP
 * values, or an HSDPA measurement message with a timeslot collection. Both handlers pass the same
 * seven numbers to CreateIfChanged and never read the measured values themselves. No instance
 * state is kept here.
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
    /// These three identities are the same ones matched by the predicates used in OnActivate.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    [ComposerDependency(MessageIdentity.DatangTdscdmaCurrentChannelParameters)]
    [ComposerDependency(MessageIdentity.DatangHsdpaMeasurementInformation)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    public class TdscdmaTimeslotNumberComposer : Shared.TdscdmaTimeslotNumberComposer
    {
        private static Predicate<NORRIRA.DataModel.IIdentifiable> MatchDatangTdscdmaCurrentChannelParameters
            = msg => msg.IsMessage(MessageIdentity.DatangTdscdmaCurrentChannelParameters);
        private static Predicate<NORRIRA.DataModel.IIdentifiable> MatchDatangHsdpaMeasurementInformation
            = msg => msg.IsMessage(MessageIdentity.DatangHsdpaMeasurementInformation);

        private static Predicate<NORRIRA.DataModel.IIdentifiable> MatchDatangRatIndicate
            = msg => msg.IsMessage(MessageIdentity.DatangRatIndicate);
        /// <summary>
        /// Initializes a new instance of the <see cref="TdscdmaTimeslotNumberComposer"/> class.
        /// </summary>
        public TdscdmaTimeslotNumberComposer()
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
            // Joins the base task with three receive tasks: channel parameters, HSDPA measurement
            // and RAT indication, each routed by its identity predicate.
            return ComposerTaskBuilder.Choice(base.BaseComposerTask, 
                                              ComposerTaskBuilder.Receive<DatangTdscdmaCurrentChannelParameters>(MatchDatangTdscdmaCurrentChannelParameters,
                                                                          OnDatangTdscdmaCurrentChannelParametersMessage),
                                              ComposerTaskBuilder.Receive<DatangHsdpaMeasurementInformation>(MatchDatangHsdpaMeasurementInformation, 
                                                                          OnDatangHsdpaMeasurementInformationMessage), 
                                              ComposerTaskBuilder.Receive<DatangRatIndicate>(MatchDatangRatIndicate, 
                                                                          OnDatangRatIndicate)
                                              );
        }
        /// <summary>
        /// Called if a new default instance is to be created and there is no <see cref="OnCreateDefault"/>.
        /// </summary>
        /// <returns>
        /// The <see cref="TdscdmaTimeslotNumberComposer"/>.
        /// </returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // The class has no instance fields, so a new instance is the default.
            return new TdscdmaTimeslotNumberComposer();
        }

        /// <summary>
        /// Emits the timeslot list when either ISCP or DPCH RSCP values are present. A failed
        /// decode or neither collection present produces nothing.
        /// </summary>
        private void OnDatangTdscdmaCurrentChannelParametersMessage(Decoder.Messages.Datang.DatangTdscdmaCurrentChannelParameters msg)
        {
            if (msg.TryDecodeMessage())
            {
                var hasTimeslotIscp = false;

                if (msg.parameters.OptionalTimeslotIscp != null)
                {
                    if (msg.parameters.OptionalTimeslotIscp.OptionalTimeslotIscpValues != null)
                    {
                        hasTimeslotIscp = true;
                    }
                }

                // DPCH RSCP values are checked only when no timeslot ISCP values were found.
                // Either one being present sets the same flag.
                if (!hasTimeslotIscp)
                {
                    if ((msg.parameters.OptionalDpchRscp != null)
                        && (msg.parameters.OptionalDpchRscp.OptionalDpchRscpValues != null))
                    {
                        hasTimeslotIscp = true;
                    }
                }

                if (hasTimeslotIscp)
                {
                    // The list is always 0 to 6 in order and does not depend on how many values
                    // the message holds or which collection set the flag.
                    var timeslots = new List<int>(); 
                    for (var timeslot = 0; timeslot <= 6; timeslot++)
                    {
                        timeslots.Add(timeslot);
                    }

                    CreateIfChanged(msg.UtcTime, timeslots);
                }
            }
        }

        /// <summary>
        /// Only a non-null timeslot collection matters here. An empty collection still produces the
        /// full 0 to 6 list, while a null one or a missing HS-PDSCH block produces nothing.
        /// </summary>
        private void OnDatangHsdpaMeasurementInformationMessage(Decoder.Messages.Datang.DatangHsdpaMeasurementInformation msg)
        {
            if (msg.TryDecodeMessage()
                && (msg.parameters.OptionalHsPdschMeasureInfo != null))
            {
                if (msg.parameters.OptionalHsPdschMeasureInfo.OptionalTimeslots != null)
                {
                    var timeslots = new List<int>(); 
                    for (var timeslot = 0; timeslot <= 6; timeslot++)
                    {
                        timeslots.Add(timeslot);
                    }

                    // Both handlers pass an identical list, so alternating messages of the two
                    // kinds hand CreateIfChanged the same value.
                    CreateIfChanged(msg.UtcTime, timeslots);
                }
            }
        }


        private enum DatangRatIndicator : byte
        {
            // ReSharper disable InconsistentNaming
            UTRAN_Mode,
            GSM_Mode,
            // ReSharper restore InconsistentNaming
        }
        private void OnDatangRatIndicate(Decoder.Messages.Datang.DatangRatIndicate msg)
        {
            // Short-circuit order matters here: the RAT block is read only after decoding succeeds
            // and the block is present. Any Rat other than 0 (UTRAN_Mode) triggers
            // CreateOutOfContext.
            if (msg.TryDecodeMessage()
                 && (msg.parameters.OptionalRatIndicate != null)
                 && (msg.parameters.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UTRAN_Mode))
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
