using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer to calculate the resulting TA code value and it`s association to applicable EARFCN and Physical Cell Id.
    /// </summary>
    /// <remarks>Inherit from base Composer class to get basic funktionality.</remarks>
    /// <example>Base class calculates when to create an ie (wnen input and current value differs), and has the basic framework for events list and current value.</example>
    [ComposerDependency(MessageIdentity.AttachAccept)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.TrackingAreaUpdateAccept)]
    [ComposerDependency(MessageIdentity.EpsSystemInformationBlockType1NarrowBand)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkEarfcn)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellPhysicalCellIdentity)]
    [ComposerDependency(MessageIdentity.EpsSystemInformationBlockType1)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    public abstract class EpsServingCellTrackingAreaCodeComposer : NORRIRA.InformationElement.EpsServingCellTrackingAreaCodeComposer
    {
        /// <summary>
        /// Set by each handler that can change the result and cleared in OnFinalCompose2, so an
        /// output is made only after a stored TAC or the serving cell changed.
        /// </summary>
        private bool timeToCreate = false;
        /// <summary>
        /// Maps (downlink EARFCN, physical cell id) to the last TAC seen for that cell. Entries are
        /// never removed, so a cell seen earlier gets its TAC back as soon as it is serving again.
        /// </summary>
        private readonly Dictionary<Tuple<Earfcn, int>, int> associatedCellIdentities;

        /// <summary>
        /// Instantiates some variables including a <see cref="Dictionary{TKey, TValue}"/> which maps the resulting TA code value to a <see cref="Tuple{Item1,Item2}"/> where Item1 is the <see cref="Earfcn"/> and Item2 the Physical Cell Id.
        /// </summary>
        protected EpsServingCellTrackingAreaCodeComposer() : base()
        {
            associatedCellIdentities = new Dictionary<Tuple<Earfcn, int>, int>();
        }

        /// <summary>
        /// Gets the tasks which shall be run concurrently at all times.
        /// </summary>
        /// <remarks>
        /// No sequential tasks are allowed to be composed as base and the composer can not handle this.
        /// </remarks>
        /// <value>
        /// The task for continuous run.
        /// </value>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity),
                        (ComposerHandler<EpsServingCellIdentity>)OnEpsServingCellIdentity
                    ),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkEarfcn),
                        (ComposerHandler<EpsServingCellDownlinkEarfcn>)OnEpsServingCellDownlinkEarfcn
                    ),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable msg) => msg.IsMessage(MessageIdentity.AttachAccept),
                        (ComposerHandler<AttachAccept>)OnAttachAccept
                    ),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable msg) => msg.IsMessage(MessageIdentity.TrackingAreaUpdateAccept),
                        (ComposerHandler<TrackingAreaUpdateAccept>)OnTrackingAreaUpdateAcceptMessage
                    ),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable msg) => msg.IsMessage(MessageIdentity.EpsSystemInformationBlockType1),
                        (ComposerHandler<EpsSystemInformationBlockType1>)OnEpsSystemInformationBlockType1
                    ),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        (ComposerHandler<RadioTechnology>)OnRadioTechnology
                    )
                );
            }
        }

        /// <summary>
        /// Creates the calculated value with the timestamp originated from the last received message.
        /// </summary>
        /// <param name="producerInput">The last input.</param>
        protected sealed override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (timeToCreate)
            {
                timeToCreate = false;
                // Stays -1 when the serving cell is unknown, and TryGetValue sets it to 0 on a
                // miss; both lead to out of context.
                int tmp = -1;

                if (Domain.Refinement.InformationElement.IsNotNullAndInContext(CurrentEpsServingCellIdentity)
                    && Domain.Refinement.InformationElement.IsNotNullAndInContext(CurrentEpsServingCellDownlinkEarfcn))
                {
                    // Must be built the same way as in UpdateValue. A missing cell id becomes
                    // int.MaxValue, which IsValidValues never stores, so that lookup always
                    // misses.
                    var key = Tuple.Create<Earfcn, int>(CurrentEpsServingCellDownlinkEarfcn.PrimaryEarfcn, CurrentEpsServingCellIdentity.PrimaryCellIdentity ?? int.MaxValue);
                    associatedCellIdentities.TryGetValue(key, out tmp);
                }

                // Only a positive TAC is published; a stored TAC of 0 gives out of context like a
                // miss.
                if (tmp > 0)
                {
                    // Calls base directly because this class hides CreateIfChanged and
                    // CreateOutOfContext with Obsolete wrappers.
                    base.CreateIfChanged(producerInput.UtcTime, tmp);
                }
                else
                {
                    base.CreateOutOfContext(producerInput.UtcTime);
                }
            }
        }

        /// <summary>
        /// Creates an instance of an ie of given type if the current value differs from the last update.
        /// </summary>
        /// <param name="utcTime">Utc time to set ie.</param>
        /// <param name="value">Value to give to ie`s value property.</param>
        [Obsolete("Dont use this, use UpdateValue instead")]
        protected new void CreateIfChanged(UtcTime utcTime, int value)
        {
            base.CreateIfChanged(utcTime, value);
        }

        /// <summary>
        /// Creates the ie with out of context properties.
        /// </summary>
        /// <param name="utcTime">Utc time to set ie.</param>
        [Obsolete("Dont use this, use UpdateValue instead")]
        protected new void CreateOutOfContext(UtcTime utcTime)
        {
            base.CreateOutOfContext(utcTime);
        }

        /// <summary>
        /// Stores value for alter ie creation.
        /// </summary>
        /// <param name="newValue">New TA code value.</param>
        protected void UpdateValue(int newValue)
        {
            // Keyed on the current serving cell. The value is dropped when either the cell
            // identity or the downlink EARFCN is missing or out of context, and timeToCreate is
            // then left unchanged.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(CurrentEpsServingCellIdentity)
                && Domain.Refinement.InformationElement.IsNotNullAndInContext(CurrentEpsServingCellDownlinkEarfcn))
            {
                var key = Tuple.Create<Earfcn, int>(CurrentEpsServingCellDownlinkEarfcn.PrimaryEarfcn, CurrentEpsServingCellIdentity.PrimaryCellIdentity ?? int.MaxValue);
                if (IsValidValues(key))
                {
                    associatedCellIdentities[key] = newValue;
                    timeToCreate = true;
                }
            }
        }

        /// <summary>
        /// Stores value for alter ie creation.
        /// </summary>
        /// <param name="newValue">New TA code value.</param>
        /// <param name="earfcn">Calculation context EARFCN value.</param>
        /// <param name="physicalCellIdentity">Calculation context Physical Cell Id value.</param>
        protected void UpdateValue(int newValue, Earfcn earfcn, int physicalCellIdentity)
        {
            // Used when the message names its own cell, as SIB1 does. The TAC can then be stored
            // for a cell that is not serving, and it is published once that cell is serving.
            var key = Tuple.Create<Earfcn, int>(earfcn, physicalCellIdentity);
            if (IsValidValues(key))
            {
                associatedCellIdentities[key] = newValue;
                timeToCreate = true;
            }
        }

        /// <summary>
        /// Gets the current serving cell identity.
        /// </summary>
        /// <value>
        /// Current serving cell identity.
        /// </value>
        protected EpsServingCellIdentity CurrentEpsServingCellIdentity { get; private set; }

        /// <summary>
        /// Gets the current serving cell downlink earfcn.
        /// </summary>
        /// <value>
        /// Current serving cell downlink earfcn.
        /// </value>
        protected EpsServingCellDownlinkEarfcn CurrentEpsServingCellDownlinkEarfcn { get; private set; }

        /// <summary>
        /// Gets the latest radio technology.
        /// </summary>
        /// <value>
        /// The latest radio technology.
        /// </value>
        protected RadioTechnology LatestRadioTechnology { get; private set; }



        private void OnEpsServingCellDownlinkEarfcn(EpsServingCellDownlinkEarfcn ie)
        {
            // Sets timeToCreate without storing anything, so a cell change re-reads the map and
            // publishes that cell's TAC or out of context.
            CurrentEpsServingCellDownlinkEarfcn = ie;
            timeToCreate = true;
        }

        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            CurrentEpsServingCellIdentity = ie;
            timeToCreate = true;
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Only recorded for derived classes; a technology change does not trigger output here.
            LatestRadioTechnology = ie;
        }

        private void OnAttachAccept(AttachAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                int? value = null;
                // From format 0 the first TAC is taken even when the list holds several. Unlike
                // the TAU handler, format 2 is not read, so it leaves the stored TAC unchanged.
                if (msg.TaiList.OptionalFormat0 != null)
                {
                    if (msg.TaiList.OptionalFormat0.TacValues.Count > 0)
                    {
                        value = (int)msg.TaiList.OptionalFormat0.TacValues[0];
                    }
                }
                else if (msg.TaiList.OptionalFormat1 != null)
                {
                    value = (int)msg.TaiList.OptionalFormat1.Tai.Tac;
                }

                if (value.HasValue)
                {
                    UpdateValue(value.Value);
                }
            }
        }

        private void OnEpsSystemInformationBlockType1(EpsSystemInformationBlockType1 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // uint.MaxValue marks a value missing from the decoder context, and both helpers
                // below then fall back to the current serving cell.
                uint earfcnFromMsg = msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.EarfcnDl, uint.MaxValue);
                uint phyCellIdFromMsg = msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.PhysicalCellId, uint.MaxValue);

                Earfcn earfcn = CreateEarfcnFromGivenValueOrCurrentServingCell(earfcnFromMsg);
                int phyCellId = CreatePhyCellIdFromGivenValueOrCurrentServingCell(phyCellIdFromMsg);

                UpdateValue((int)msg.trackingAreaCode.tac, earfcn, phyCellId);
            }
        }

        private void OnTrackingAreaUpdateAcceptMessage(TrackingAreaUpdateAccept msg)
        {
            int? value = null;
            // The TAI list is optional in this message; without it the stored TAC is kept.
            if (msg.TryDecodeMessage() && msg.OptionalTaiList != null)
            {
                // From formats 0 and 2 a TAC is taken only when the list holds exactly one entry,
                // so a multi-entry list never sets the value.
                if (msg.OptionalTaiList.OptionalFormat0 != null && msg.OptionalTaiList.OptionalFormat0.TacValues.Count == 1)
                {
                    value = (int)msg.OptionalTaiList.OptionalFormat0.TacValues[0];
                }
                else if (msg.OptionalTaiList.OptionalFormat1 != null)
                {
                    value = (int)msg.OptionalTaiList.OptionalFormat1.Tai.Tac;
                }
                else if (msg.OptionalTaiList.OptionalFormat2 != null && msg.OptionalTaiList.OptionalFormat2.TrackingAreaIdentityValues1.Count == 1)
                {
                    value = (int)msg.OptionalTaiList.OptionalFormat2.TrackingAreaIdentityValues1[0].Tac;
                }
            }

            if (value.HasValue)
            {
                UpdateValue(value.Value);
            }
        }


        private Earfcn CreateEarfcnFromGivenValueOrCurrentServingCell(uint earfcnFromMsg)
        {
            // An unchecked cast turns uint.MaxValue into -1. If the result is not valid, the
            // current serving cell's EARFCN is used when known; otherwise the invalid value is
            // returned and IsValidValues rejects it.
            Earfcn earfcn = new Earfcn((int)earfcnFromMsg);
            if (!earfcn.IsValid && Domain.Refinement.InformationElement.IsNotNullAndInContext(CurrentEpsServingCellDownlinkEarfcn))
            {
                earfcn = CurrentEpsServingCellDownlinkEarfcn.PrimaryEarfcn;
            }

            return earfcn;
        }

        private int CreatePhyCellIdFromGivenValueOrCurrentServingCell(uint phyCellIdFromMsg)
        {
            int? phyCellId = null;
            // LTE physical cell ids run from 0 to 503. Larger values, including the uint.MaxValue
            // default, fall back to the current serving cell.
            if (phyCellIdFromMsg <= 503)
            {
                phyCellId = (int)phyCellIdFromMsg;
            }
            else if (Domain.Refinement.InformationElement.IsNotNullAndInContext(CurrentEpsServingCellIdentity))
            {
                phyCellId = CurrentEpsServingCellIdentity.PrimaryCellIdentity;
            }

            // int.MaxValue when no cell id is known, which IsValidValues rejects.
            return phyCellId ?? int.MaxValue;
        }

        /// <summary>
        /// Determines whether [is valid values] [the specified tuple].
        /// </summary>
        /// <param name="tuple">The tuple to check.</param>
        /// <returns>
        ///   <c>true</c> if [is valid values] [the specified tuple]; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsValidValues(Tuple<Earfcn, int> tuple)
        {
            // Rejects a null or invalid EARFCN and cell ids outside 0..503, which covers the
            // int.MaxValue placeholders.
            if (tuple.Item1 != null && tuple.Item1.IsValid && tuple.Item2 >= 0 && tuple.Item2 <= 503)
            {
                return true;
            }
            return false;
        }
    }
}
