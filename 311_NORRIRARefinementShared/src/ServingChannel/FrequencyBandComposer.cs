/*
 * Derives the GSM serving-cell frequency band and traffic-channel (TCH) band from the latest BCCH
 * ARFCN, TCH ARFCN, hopping list and neighbor band elements. Information elements update cached
 * state, and decoded layer-3 messages re-run the serving band evaluation from the cached BCCH
 * ARFCN. Each serving band update made through CreateFrequencyBandIfChanged in this class also
 * re-evaluates the TCH band. A valid cell change order takes a snapshot of both bands before
 * re-evaluating them, and an invalid one restores that snapshot. Mode, radio technology and
 * out-of-context ARFCNs mark bands out of context.
 */
namespace NORRIRA.Refinement.Shared.ServingChannel
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using L3 = NORRIRA.Decoder.Messages.L3;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    /// <summary>
    /// One dependency is declared for each Receive branch in BaseComposerTask, so adding a handler
    /// there needs a matching attribute here.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.CellChangeOrder)]
    [ComposerDependency(MessageIdentity.ImmediateAssignment)]
    [ComposerDependency(MessageIdentity.ImmediateAssignmentExtended)]
    [ComposerDependency(MessageIdentity.AssignmentCommand)]
    [ComposerDependency(MessageIdentity.FrequencyRedefinition)]
    [ComposerDependency(MessageIdentity.SystemInformationType3)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(InformationElementIdentity.GsmArfcnBcch)]
    [ComposerDependency(InformationElementIdentity.GsmArfcnTch)]
    [ComposerDependency(InformationElementIdentity.GsmNeighborBand)]
    [ComposerDependency(InformationElementIdentity.GsmHoppingList)]
    [ComposerDependency(MessageIdentity.SystemInformation6)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class FrequencyBandComposer : NORRIRA.InformationElement.FrequencyBandComposer
    {
        /// <summary>
        /// Snapshot of the serving band taken by StoreFallback on a valid cell change and reapplied
        /// by RestoreFallback on an invalid one; null means no valid band existed at snapshot time,
        /// and it is then restored as out of context.
        /// </summary>
        private PairedBand fallbackBand;

        /// <summary>
        /// TCH counterpart of fallbackBand, with the same null rule.
        /// </summary>
        private PairedBand fallbackBandTch;

        /// <summary>
        /// Kept even when invalid or out of context; null until the first BCCH element arrives,
        /// which is what OnGsmCellChange tests.
        /// </summary>
        private GsmArfcnBcch latestGsmArfcnBcch;

        /// <summary>
        /// Read by EvaluateFrequencyBandTch, where it takes precedence over the hopping list.
        /// </summary>
        private GsmArfcnTch latestGsmArfcnTch;

        /// <summary>
        /// Only consulted by CheckOtherChannelsFor1800Or1900Band, and only when no serving or TCH
        /// band gives the answer.
        /// </summary>
        private GsmNeighborBand latestGsmNeighborBand;

        /// <summary>
        /// Only its first entry is used to guess the TCH band.
        /// </summary>
        private GsmHoppingList latestGsmHoppingList;

        /// <summary>
        /// Set by every BCCH element and cleared once a message input has finished composing, so it
        /// is true only if a BCCH element arrived since the last composed message.
        /// </summary>
        private bool isGsmArfcnBcchChangedWithMessage;

        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "This is the pattern we use and it is easily maintained")]
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // Routes each input to the handler whose identity predicate matches it; subclasses
                // can override this property to extend the set.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<GsmArfcnBcch>(ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch), OnGsmArfcnBcch),
                    ComposerTaskBuilder.Receive<GsmArfcnTch>(ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnTch), OnGsmArfcnTch),
                    ComposerTaskBuilder.Receive<GsmNeighborBand>(ie => ie.IsInformationElement(InformationElementIdentity.GsmNeighborBand), OnGsmNeighborBand),
                    ComposerTaskBuilder.Receive<GsmHoppingList>(ie => ie.IsInformationElement(InformationElementIdentity.GsmHoppingList), OnGsmHoppingList),
                    ComposerTaskBuilder.Receive<Mode>(ie => ie.IsInformationElement(InformationElementIdentity.Mode), OnMode),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<L3.SystemInformation3>(msg => msg.IsMessage(MessageIdentity.SystemInformationType3), OnSystemInformation3Message),
                    ComposerTaskBuilder.Receive<L3.SystemInformation6>(msg => msg.IsMessage(MessageIdentity.SystemInformation6), OnSystemInformation6Message),
                    ComposerTaskBuilder.Receive<L3.ImmediateAssignment>(msg => msg.IsMessage(MessageIdentity.ImmediateAssignment), OnImmediateAssignmentMessage),
                    ComposerTaskBuilder.Receive<L3.ImmediateAssignmentExtended>(msg => msg.IsMessage(MessageIdentity.ImmediateAssignmentExtended), OnImmediateAssignmentExtendedMessage),
                    ComposerTaskBuilder.Receive<L3.AssignmentCommand>(msg => msg.IsMessage(MessageIdentity.AssignmentCommand), OnAssignmentCommandMessage),
                    ComposerTaskBuilder.Receive<L3.FrequencyRedefinition>(msg => msg.IsMessage(MessageIdentity.FrequencyRedefinition), OnFrequencyRedefinitionMessage),
                    ComposerTaskBuilder.Receive<GsmCellChange>(ie => ie.IsInformationElement(InformationElementIdentity.CellChangeOrder), OnGsmCellChange));
            }
        }

        protected GsmArfcnBcch LatestGsmArfcnBcch
        {
            get { return latestGsmArfcnBcch; }
        }

        /// <summary>
        /// Uses the current serving band, when valid, as the preference, so an ambiguous ARFCN
        /// stays in the band family already in use.
        /// </summary>
        protected void EvaluateFrequencyBand(UtcTime utcTime, GsmArfcn arfcn)
        {
            PairedBand bandPreference = null;

            if (LatestFrequencyBand != null && LatestFrequencyBand.IsNotNullAndIsValid())
            {
                bandPreference = LatestFrequencyBand.Value;
            }

            EvaluateFrequencyBand(utcTime, arfcn, bandPreference);
        }

        /// <summary>
        /// 1800 and the 900 variants set preferPrimary, while 1900 and 850 set preferSecondary. If
        /// the guess fails and the ARFCN lies in 512..885, where the 1800 and 1900 numbering
        /// overlaps, the other channels decide. Example: ARFCN 600, no guess, latest TCH band 1900,
        /// gives Band1900; ARFCN 100 with no guess is marked out of context.
        /// </summary>
        protected void EvaluateFrequencyBand(UtcTime utcTime, GsmArfcn arfcn, PairedBand bandPreference)
        {
            if (arfcn.IsValid)
            {
                bool preferPrimary = false;
                bool preferSecondary = false;

                if (bandPreference != null)
                {
                    if (IsFrequencyBand1800Related(bandPreference))
                    {
                        preferPrimary = true;
                    }
                    else if (IsFrequencyBand1900Related(bandPreference))
                    {
                        preferSecondary = true;
                    }
                }

                PairedBand band = arfcn.GuessFrequencyBand(preferPrimary, preferSecondary);

                if (band != null)
                {
                    // This goes through the override, so the TCH band is re-evaluated as well.
                    CreateFrequencyBandIfChanged(utcTime, band);
                }
                else
                {
                    short? edge = arfcn.ToInt16();

                    if (edge.HasValue && (512 <= edge.Value) && (edge.Value <= 885) && CheckOtherChannelsFor1800Or1900Band(out band))
                    {
                        CreateFrequencyBandIfChanged(utcTime, band);
                    }
                    else
                    {
                        CreateFrequencyBandOutOfContext(utcTime);
                    }
                }
            }
            else
            {
                CreateFrequencyBandOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// When a valid TCH band already exists, its family is kept and passed to the other
        /// overload; if that band is in neither family, nothing is created.
        /// </summary>
        protected void EvaluateFrequencyBandTch(UtcTime utcTime)
        {
            if (LatestFrequencyBandTch.IsNotNullAndIsValid())
            {
                if (IsFrequencyBand1800Related(LatestFrequencyBandTch.Value))
                {
                    EvaluateFrequencyBandTch(utcTime, false);
                }
                else if (IsFrequencyBand1900Related(LatestFrequencyBandTch.Value))
                {
                    EvaluateFrequencyBandTch(utcTime, true);
                }
            }
            else
            {
                // With no valid serving band, 1900 is assumed. Example: serving band 1800 gives
                // is1900 false and is900 true, so the guess prefers the primary band.
                bool is1900 = true;

                if (LatestFrequencyBand.IsNotNullAndIsValid())
                {
                    is1900 = IsFrequencyBand1900Related(LatestFrequencyBand.Value);
                }

                bool is900 = !is1900;

                PairedBand tchBand = null;

                // A TCH ARFCN takes precedence over the hopping list, and if neither is valid,
                // tchBand stays null and the TCH band goes out of context.
                if (latestGsmArfcnTch.IsNotNullAndIsValid())
                {
                    tchBand = latestGsmArfcnTch.Value.GuessFrequencyBand(is900, is1900);
                }
                else if (latestGsmHoppingList.IsNotNullAndIsValid())
                {
                    tchBand = latestGsmHoppingList.Value.First().GuessFrequencyBand(is900, is1900);
                }

                if (tchBand != null)
                {
                    CreateFrequencyBandTchIfChanged(utcTime, tchBand);
                }
                else
                {
                    CreateFrequencyBandTchOutOfContext(utcTime);
                }
            }
        }

        /// <summary>
        /// Same precedence as the no-argument overload, but the band family is given by the caller:
        /// is1900 true prefers the secondary band and false prefers the primary one.
        /// </summary>
        protected void EvaluateFrequencyBandTch(UtcTime utcTime, bool is1900)
        {
            PairedBand tchBand = null;

            if (latestGsmArfcnTch.IsNotNullAndIsValid())
            {
                tchBand = latestGsmArfcnTch.Value.GuessFrequencyBand(!is1900, is1900);
            }
            else if (latestGsmHoppingList.IsNotNullAndIsValid())
            {
                tchBand = latestGsmHoppingList.Value[0].GuessFrequencyBand(!is1900, is1900);
            }

            if (tchBand != null)
            {
                CreateFrequencyBandTchIfChanged(utcTime, tchBand);
            }
            else
            {
                CreateFrequencyBandTchOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// The flag is reset only for message inputs, so information elements composed in between
        /// do not clear it.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            if (true == producerInput.IsMessage())
            {
                isGsmArfcnBcchChangedWithMessage = false;
            }
        }

        /// <summary>
        /// The TCH evaluation runs after the base call, so it reads the serving band just set
        /// there.
        /// </summary>
        protected override void CreateFrequencyBandIfChanged(UtcTime utcTime, PairedBand value)
        {
            base.CreateFrequencyBandIfChanged(utcTime, value);
            EvaluateFrequencyBandTch(utcTime);
        }

        /// <summary>
        /// Updated on every radio technology element, including invalid ones.
        /// </summary>
        protected RadioTechnology LatestRadioTechnology { get; private set; }

        /// <summary>
        /// Hook for subclasses; it runs after every AssignmentCommand, whether or not the message
        /// decoded.
        /// </summary>
        protected virtual void OnAssignmentCommand(L3.AssignmentCommand msg)
        {
        }

        /// <summary>
        /// FreeStanding and Camping clear both bands, OwnPageListen clears only the TCH band, other
        /// valid modes change nothing, and an invalid mode clears both.
        /// </summary>
        private void OnMode(Mode ie)
        {
            if (ie.IsValid())
            {
                if (ie.Value == ModeValue.FreeStanding || ie.Value == ModeValue.Camping)
                {
                    CreateFrequencyBandOutOfContext(ie.UtcTime);
                    CreateFrequencyBandTchOutOfContext(ie.UtcTime);
                }
                else if (ie.Value == ModeValue.OwnPageListen)
                {
                    CreateFrequencyBandTchOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateFrequencyBandOutOfContext(ie.UtcTime);
                CreateFrequencyBandTchOutOfContext(ie.UtcTime);
            }
        }

        private void OnGsmCellChange(GsmCellChange ie)
        {
            // The snapshot is taken before evaluation so RestoreFallback can return to the bands
            // in force before this cell change.
            if (ie.IsValid())
            {
                StoreFallback();

                // Re-evaluates only when no BCCH element has ever arrived or one arrived since the
                // last composed message; otherwise the bands are left as they are.
                if (latestGsmArfcnBcch == null || isGsmArfcnBcchChangedWithMessage)
                {
                    EvaluateFrequencyBand(ie.UtcTime, ie.Value.Arfcn);
                    EvaluateFrequencyBandTch(ie.UtcTime);
                }
            }
            else
            {
                RestoreFallback(ie.UtcTime);
            }
        }

        /// <summary>
        /// Re-evaluation happens only when the BCCH ARFCN this message yields, given the cached
        /// one, equals the cached value.
        /// </summary>
        private void OnSystemInformation3Message(L3.SystemInformation3 msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (latestGsmArfcnBcch.IsNotNullAndIsValid())
                {
                    GsmArfcn arfcn = msg.GetBcchArfcn(latestGsmArfcnBcch.Value);

                    if (latestGsmArfcnBcch.Value.Equals(arfcn))
                    {
                        EvaluateFrequencyBand(msg.UtcTime, latestGsmArfcnBcch.Value);
                    }
                }
            }
        }

        private void OnSystemInformation6Message(L3.SystemInformation6 msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (latestGsmArfcnBcch.IsNotNullAndIsValid())
                {
                    EvaluateFrequencyBand(msg.UtcTime, latestGsmArfcnBcch.Value);
                }
            }
        }

        /// <summary>
        /// Re-evaluates only when the decoder context reports frequency hopping as active; a
        /// missing flag counts as false.
        /// </summary>
        private void OnImmediateAssignmentMessage(L3.ImmediateAssignment msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (latestGsmArfcnBcch.IsNotNullAndIsValid())
                {
                    if (msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.FrequencyHoppingActive, false))
                    {
                        EvaluateFrequencyBand(msg.UtcTime, latestGsmArfcnBcch.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Same rule as the plain immediate assignment: decoded, cached BCCH valid, hopping active.
        /// </summary>
        private void OnImmediateAssignmentExtendedMessage(L3.ImmediateAssignmentExtended msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (latestGsmArfcnBcch.IsNotNullAndIsValid())
                {
                    if (msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.FrequencyHoppingActive, false))
                    {
                        EvaluateFrequencyBand(msg.UtcTime, latestGsmArfcnBcch.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Re-evaluates from the cached BCCH ARFCN whenever the message decodes and that ARFCN is
        /// valid.
        /// </summary>
        private void OnAssignmentCommandMessage(L3.AssignmentCommand msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (latestGsmArfcnBcch.IsNotNullAndIsValid())
                {
                    EvaluateFrequencyBand(msg.UtcTime, latestGsmArfcnBcch.Value);
                }
            }

            // Called outside the decode check, so subclasses also see undecodable messages.
            OnAssignmentCommand(msg);
        }

        /// <summary>
        /// Decoded messages re-run the serving band evaluation from the cached BCCH ARFCN, as
        /// assignment commands do.
        /// </summary>
        private void OnFrequencyRedefinitionMessage(L3.FrequencyRedefinition msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (latestGsmArfcnBcch.IsNotNullAndIsValid())
                {
                    EvaluateFrequencyBand(msg.UtcTime, latestGsmArfcnBcch.Value);
                }
            }
        }

        /// <summary>
        /// No band is evaluated here; an in-context ARFCN waits for a message or cell change to use
        /// it, while an out-of-context one clears both bands at once.
        /// </summary>
        private void OnGsmArfcnBcch(GsmArfcnBcch ie)
        {
            latestGsmArfcnBcch = ie;
            isGsmArfcnBcchChangedWithMessage = true;

            if (!ie.InContext)
            {
                CreateFrequencyBandOutOfContext(ie.UtcTime);
                CreateFrequencyBandTchOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Stored even when invalid, so an invalid element hides an older valid one from later TCH
        /// evaluations.
        /// </summary>
        private void OnGsmArfcnTch(GsmArfcnTch ie)
        {
            latestGsmArfcnTch = ie;

            if (latestGsmArfcnTch.IsNotNullAndIsValid())
            {
                EvaluateFrequencyBandTch(ie.UtcTime);
            }
        }

        /// <summary>
        /// Stored without evaluation.
        /// </summary>
        private void OnGsmNeighborBand(GsmNeighborBand ie)
        {
            latestGsmNeighborBand = ie;
        }

        /// <summary>
        /// Like OnGsmArfcnTch, an invalid list replaces the stored one but triggers no evaluation.
        /// </summary>
        private void OnGsmHoppingList(GsmHoppingList ie)
        {
            latestGsmHoppingList = ie;

            if (latestGsmHoppingList.IsNotNullAndIsValid())
            {
                EvaluateFrequencyBandTch(ie.UtcTime);
            }
        }

        /// <summary>
        /// A missing or non-GSM technology clears only the serving band, leaving the TCH band as it
        /// was.
        /// </summary>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            if (!ie.IsValid() || ie.Value != IdentityRepository.RadioTechnology.Gsm)
            {
                CreateFrequencyBandOutOfContext(ie.UtcTime);
            }

            LatestRadioTechnology = ie;
        }

        /// <summary>
        /// Each band is restored on its own: a null snapshot becomes out of context, otherwise the
        /// stored band is reapplied.
        /// </summary>
        private void RestoreFallback(UtcTime time)
        {
            if (fallbackBand == null)
            {
                CreateFrequencyBandOutOfContext(time);
            }
            else
            {
                // Goes through the override, so the TCH band is re-evaluated here before the
                // stored TCH band is applied just below.
                CreateFrequencyBandIfChanged(time, fallbackBand);
            }

            if (fallbackBandTch == null)
            {
                CreateFrequencyBandTchOutOfContext(time);
            }
            else
            {
                CreateFrequencyBandTchIfChanged(time, fallbackBandTch);
            }
        }

        /// <summary>
        /// Both fields are cleared first so a snapshot from an earlier cell change cannot survive
        /// when the current bands are invalid.
        /// </summary>
        private void StoreFallback()
        {
            fallbackBand = null;
            fallbackBandTch = null;

            if (LatestFrequencyBand != null && LatestFrequencyBand.IsValid())
            {
                fallbackBand = LatestFrequencyBand.Value;
            }

            if (LatestFrequencyBandTch != null && LatestFrequencyBandTch.IsValid())
            {
                fallbackBandTch = LatestFrequencyBandTch.Value;
            }
        }

        /// <summary>
        /// Later checks override earlier ones: a valid TCH band replaces the serving band's result,
        /// and neighbor bands are scanned only if neither gave one. Example: serving 1800, TCH 850
        /// gives Band1900; with neither valid and neighbors {E900, 1900}, the first match E900
        /// gives Band1800.
        /// </summary>
        private bool CheckOtherChannelsFor1800Or1900Band(out PairedBand band)
        {
            band = null;

            if (LatestFrequencyBand.IsNotNullAndIsValid())
            {
                if (IsFrequencyBand1800Related(LatestFrequencyBand.Value))
                {
                    band = Gsm.Band1800;
                }
                else if (IsFrequencyBand1900Related(LatestFrequencyBand.Value))
                {
                    band = Gsm.Band1900;
                }
            }

            if (LatestFrequencyBandTch.IsNotNullAndIsValid())
            {
                if (IsFrequencyBand1800Related(LatestFrequencyBandTch.Value))
                {
                    band = Gsm.Band1800;
                }
                else if (IsFrequencyBand1900Related(LatestFrequencyBandTch.Value))
                {
                    band = Gsm.Band1900;
                }
            }

            if (band == null && latestGsmNeighborBand.IsNotNullAndIsValid())
            {
                foreach (PairedBand p in latestGsmNeighborBand.Value)
                {
                    if (IsFrequencyBand1800Related(p))
                    {
                        band = Gsm.Band1800;

                        break;
                    }
                    else if (IsFrequencyBand1900Related(p))
                    {
                        band = Gsm.Band1900;

                        break;
                    }
                }
            }

            // False leaves band null and tells the caller to mark the serving band out of context.
            return band != null;
        }

        /// <summary>
        /// 850 is grouped with 1900, since both map to the secondary preference and to Band1900.
        /// </summary>
        private static bool IsFrequencyBand1900Related(PairedBand frequencyBand)
        {
            return frequencyBand == Gsm.Band1900 || frequencyBand == Gsm.Band850;
        }

        /// <summary>
        /// P900, R900 and E900 are grouped with 1800, since all map to the primary preference and
        /// to Band1800.
        /// </summary>
        private static bool IsFrequencyBand1800Related(PairedBand frequencyBand)
        {
            return frequencyBand == Gsm.Band1800 || frequencyBand == Gsm.BandP900 || frequencyBand == Gsm.BandR900 || frequencyBand == Gsm.BandE900;
        }
    }
}
