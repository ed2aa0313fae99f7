/*
 * Tracks whether a forced radio access technology (RAT) lock applies to the equipment and reports
 * each state through the base class's CreateIfChanged and CreateOutOfContext. An AT command that
 * starts with the preferred-RAT prefix sets a pending flag from the requested RAT number. The next
 * decoded AT response uses that flag to choose a report and then clears it. WCDMA protocol reports
 * carrying mobile-control bits or a lock-RAT field report on their own, without the flag.
 * Equipment disconnect reports out of context. Subclasses build their task from BaseComposerTask
 * and can add vendor handling, which runs after every AT command and response.
 */
#region Using Directives

using System;
using System.Globalization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

#endregion

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.WcdmaProtocolReport)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.InternalAtCommand)]
    [ComposerDependency(MessageIdentity.InternalAtResponse)]
    public abstract class ForcedRadioAccessTechnologyComposer : NORRIRA.InformationElement.ForcedRadioAccessTechnologyComposer
    {
        #region Private members

        /// <summary>
        /// Three states: null means no RAT command is waiting for its response, true means the last
        /// command asked for RAT 1 to 3, and false means it asked for any other number.
        /// </summary>
        private bool? ratLockOrdered;

        #endregion

        #region Tasks

        /// <summary>
        /// A choice of four receivers, each matching a message or information element by identity
        /// and sending it to its handler; every get builds a new task.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<InternalAtCommand>(msg => msg.IsMessage(MessageIdentity.InternalAtCommand), this.OnInternalAtCommand),
                    ComposerTaskBuilder.Receive<InternalAtResponse>(msg => msg.IsMessage(MessageIdentity.InternalAtResponse), this.OnInternalAtResponse),
                    ComposerTaskBuilder.Receive<WcdmaProtocolReport>(msg => msg.IsMessage(MessageIdentity.WcdmaProtocolReport), this.OnWcdmaProtocolReport),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect)
                );
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Empty by default; called at the end of OnInternalAtCommand for every command, including
        /// ones that failed to decode or whose RAT number could not be parsed.
        /// </summary>
        protected virtual void OnInternalAtCommandVendorSpecificHandling(InternalAtCommand msg)
        {
        }

        /// <summary>
        /// Empty by default; called at the end of OnInternalAtResponse for every response, whether
        /// or not it decoded or matched a pending command.
        /// </summary>
        protected virtual void OnInternalAtResponseVendorSpecificHandling(InternalAtResponse msg)
        {
        }

        #endregion

        #region Handlers

        private void OnInternalAtCommand(InternalAtCommand msg)
        {
            if (msg.TryDecodeMessage())
            {
                string command = msg.atCommand.stringBuffer.String;

                try
                {
                    // Computed before the prefix check; if atRat is absent, IndexOf gives -1, so
                    // the Substring below starts at 0 and int.Parse sees the whole command, which
                    // then throws into the catch blocks.
                    int uiBeginning = command.IndexOf(CommonData.atRat, StringComparison.Ordinal);
                    if (command.StartsWith(CommonData.atPrefCmd, StringComparison.Ordinal))
                    {
                        // Everything from one character past the start of atRat to the end must
                        // parse as an integer; any trailing text makes int.Parse throw
                        // FormatException.
                        string commandRat = command.Substring(uiBeginning + 1);

                        int iRat = int.Parse(commandRat, CultureInfo.InvariantCulture);

                        // Only 1 to 3 count as a lock request: 2 sets the flag to true and reports
                        // RatLockActive at once, while 0, negatives or 4 set it to false and
                        // report nothing until the response arrives.
                        if ((iRat <= 0) || (iRat >= 4))
                        {
                            this.ratLockOrdered = false;
                        }
                        else
                        {
                            this.ratLockOrdered = true;
                            this.CreateIfChanged(msg.UtcTime, MobileBehaviorModified.RatLockActive);
                        }
                    }
                }
                catch (FormatException e)
                {
                    // A parse failure is only traced; ratLockOrdered keeps its previous value, and
                    // the vendor hook below still runs.
                    Tracer.Write(NORRIRA.Core.Trace.TraceCategory.ComposerDll, TraceEventType.Error, ComposerDllStringTable.ID_SP_7063_UNABLE_TO_PARSE_THE_AT_COMMAND_TO_INTEGER_MESSAGE, command, e.Message);
                }
                catch (ArgumentException e)
                {
                    // Substring with an index past the end throws ArgumentOutOfRangeException,
                    // which this ArgumentException handler also catches.
                    Tracer.Write(NORRIRA.Core.Trace.TraceCategory.ComposerDll, TraceEventType.Error, ComposerDllStringTable.ID_SP_7058_UNABLE_TO_PARSE_THE_AT_COMMAND_SRING_ARGUMENT_EXCEPTION, command, e.Message);
                }
                catch (OverflowException e)
                {
                    Tracer.Write(NORRIRA.Core.Trace.TraceCategory.ComposerDll, TraceEventType.Error, ComposerDllStringTable.ID_SP_7064_UNABLE_TO_PARSE_THE_AT_COMMAND_SRING_OVERFLOW_EXCEPTION, command, e.Message);
                }
            }

            this.OnInternalAtCommandVendorSpecificHandling(msg);
        }

        private void OnInternalAtResponse(InternalAtResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Responses that arrive with no pending RAT command are ignored here.
                if (this.ratLockOrdered != null)
                {
                    // The trimmed response must equal the completion code exactly, using ordinal,
                    // case-sensitive comparison; any other response reports nothing.
                    if (msg.atResponse.stringBuffer.String.Trim().Equals(CommonData.atCompletionCodeOK))
                    {
                        if (this.ratLockOrdered == true)
                        {
                            this.CreateIfChanged(msg.UtcTime, MobileBehaviorModified.RatLockNotActive);
                        }
                        else
                        {
                            this.CreateOutOfContext(msg.UtcTime);
                        }
                    }

                    // Cleared after any decoded response, OK or not, so only the first response
                    // after a command is paired with it.
                    this.ratLockOrdered = null;
                }
            }

            this.OnInternalAtResponseVendorSpecificHandling(msg);
        }

        private void OnWcdmaProtocolReport(WcdmaProtocolReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // When decoder status TYPE1 is present, the lockRat field below is never examined,
                // even if the message also carries it.
                if (msg.OptionaldecoderStatus != null && msg.OptionaldecoderStatus.OptionalTYPE1 != null)
                {
                    //check on mobile control interface, if it has some output then UE will not pick requested RAT as preffered. Hence mark RAT lock as not active.
                    Decoder.Messages.Internal.IeInternalProtocolReport_DecoderStatus.TagTYPE1 value = msg.OptionaldecoderStatus.OptionalTYPE1;

                    if (value.OptionalmobileControl != null)
                    {
                        //bit 0 -> RAT Selection is.
                        //bit 1 -> RAT change from user interface is not enabled.
                        uint ulRatIndication = value.OptionalmobileControl.value & 3u;

                        // Only the low two bits count: a value of 6 masks to 2 and reports
                        // RatLockNotActive, while 4 masks to 0 and reports out of context.
                        if (ulRatIndication != 0)
                        {
                            this.CreateIfChanged(msg.UtcTime, MobileBehaviorModified.RatLockNotActive);
                        }
                        else
                        {
                            this.CreateOutOfContext(msg.UtcTime);
                        }

                        // When TYPE1 exists but has no mobile-control field, control falls through
                        // and nothing is reported.
                        return;
                    }
                }
                else if (msg.OptionallockRat != null)
                {
                    // RAT values 1 to 3 report RatLockNotActive; 0 or 4 and above report out of
                    // context.
                    if (msg.OptionallockRat.Rat > 0 && msg.OptionallockRat.Rat < 4)
                    {
                        this.CreateIfChanged(msg.UtcTime, MobileBehaviorModified.RatLockNotActive);
                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                        return;
                    }
                }
            }

        }

        /// <summary>
        /// A disconnect always reports out of context, whatever the current lock state.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
        #endregion
    }
}
