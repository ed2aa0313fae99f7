/*
 * Derives the current GSM ARFCN from the latest Mode, BCCH ARFCN and TCH ARFCN elements. The
 * receivers only store each newest value, with invalid ones kept as null, and set a flag. The
 * output is built in OnFinalCompose2, after the base class step, at most once per pass, using the
 * producer input's time. Speech and Hsr modes use the BCCH ARFCN, single-call modes prefer the TCH
 * ARFCN and fall back to BCCH, and every other mode publishes out of context.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using J = NORRIRA.IdentityRepository.InformationElementIdentity;
using M = NORRIRA.IdentityRepository.MessageIdentity;
using NORRIRA.Refinement.Composer;


namespace NORRIRA.Refinement.Shared.ServingChannel
{
    /// <summary>
    /// Composes the CurrentArfcn information element from all the information elements defined in "ComposerDependency"
    /// attribute.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Shared)]
    [ComposerDependency(J.Mode)]
    [ComposerDependency(J.GsmArfcnBcch)]
    [ComposerDependency(J.GsmArfcnTch)]
    [ComposerDependency(M.ChannelRelease)]
    public sealed class CurrentArfcnComposer : NORRIRA.InformationElement.CurrentArfcnComposer
    {
        /// <summary>
        /// Set by each receiver and cleared after composing, so several inputs arriving in one pass
        /// yield a single output.
        /// </summary>
        private Boolean updateCurrentArfcn = false;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<Mode>(ie => ie.IsInformationElement(J.Mode), OnMode),
                        ComposerTaskBuilder.Receive<GsmArfcnBcch>(ie => ie.IsInformationElement(J.GsmArfcnBcch), OnGsmArfcnBcch),
                        ComposerTaskBuilder.Receive<GsmArfcnTch>(ie => ie.IsInformationElement(J.GsmArfcnTch), OnGsmArfcnTch));
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);
            if (updateCurrentArfcn)
            {
                CreateCurrentArfcn(producerInput.UtcTime);
                updateCurrentArfcn = false;
            }
        }

        protected override IComposer OnCreateDefault()
        {
            return new CurrentArfcnComposer();
        }

        private Mode CurrentMode { get; set; }

        private GsmArfcn CurrentBcchArfcn { get; set; }

        private GsmArfcn CurrentTchArfcn { get; set; }

        private void OnMode(Mode ie)
        {
            // Invalid inputs become null, so the checks later treat invalid and missing values the
            // same way.
            CurrentMode = ie.IsValid() ? ie : null;
            updateCurrentArfcn = true;
        }

        private void OnGsmArfcnBcch(GsmArfcnBcch ie)
        {
            CurrentBcchArfcn = ie.IsValid() ? ie.Value : null;
            updateCurrentArfcn = true;
        }

        private void OnGsmArfcnTch(GsmArfcnTch ie)
        {
            CurrentTchArfcn = ie.IsValid() ? ie.Value : null;
            updateCurrentArfcn = true;
        }

        private void CreateCurrentArfcn(UtcTime time)
        {
            if(!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(CurrentMode))
            {
                CreateOutOfContext(time);
                return;
            }

            // Idle and CsfbDuringCall share the default branch, so any mode not listed below is
            // also out of context.
            switch (CurrentMode.Value)
            {
                case ModeValue.Idle:
                case ModeValue.CsfbDuringCall:
                default:
                    CreateOutOfContext(time);
                    break;
                case ModeValue.CircuitSwitchedSpeech:
                case ModeValue.Hsr:
                    // If BCCH is missing or invalid, the TCH value is not used for these modes
                    // even if it is valid.
                    if(CurrentBcchArfcn != null && CurrentBcchArfcn.IsValid)
                    {
                        CreateIfChanged(time, CurrentBcchArfcn);
                    }
                    else
                    {
                        CreateOutOfContext(time);
                    }
                    break;
                case ModeValue.SingleCallEssEsr:
                case ModeValue.SingleCallAmrHalf:
                case ModeValue.SingleCallAmrFull:
                    // Example: a valid TCH is published; a null or invalid TCH falls through to
                    // BCCH, which is published if valid and otherwise gives out of context.
                    if (CurrentTchArfcn != null)
                    {
                        if (CurrentTchArfcn.IsValid)
                        {
                            CreateIfChanged(time, CurrentTchArfcn);
                            // Leaves the switch so the BCCH fallback below is skipped once the TCH
                            // value has been used.
                            break;
                        }
                    }
                    if (CurrentBcchArfcn != null)
                    {
                        if (CurrentBcchArfcn.IsValid)
                        {
                            CreateIfChanged(time, CurrentBcchArfcn);
                        }
                        else
                        {
                            CreateOutOfContext(time);
                        }
                    }
                    else
                    {
                        CreateOutOfContext(time);
                    }
                    break;
            }
        }
    }
}
