/*
 * Derives an EVDO DRC state from CDMA layer-3 messages. A decoded fixed-mode-enable message
 * requests Hold and arms a timer that runs until the message's end slot. An Xoff message, or that
 * timer running out, requests Cover. Slot numbers are mapped to time of day through a reference
 * pair (time of day in ms and system slot) taken from the last sync message and kept in static
 * fields. Handler loops forever and rebuilds its wait set on each pass, adding the timeout task
 * only while fixedTimeMode is set. Equipment disconnects and non-Lost AT states emit an
 * out-of-context value.
 */
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;
namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Notification;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.InformationElement;

    /// <summary>
    /// The dependency list matches the three messages and two information elements that Handler
    /// receives.
    /// </summary>
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)MessageIdentity.EvdoForwardTrafficChannelMacProtocolFixedModeEnable)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)MessageIdentity.EvdoForwardTrafficChannelMacProtocolFixedModeXoff)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)MessageIdentity.EvdoInitializationStateProtocolSync)]
    [ComposerDependency(true)]
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)InformationElementIdentity.EvdoAtState)]
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)InformationElementIdentity.EquipmentDisconnect)]

    // Calculation of time for decoding of EvdoDrcState IE based on L3 message supported.
    public abstract class EvdoDrcStateComposer : NORRIRA.InformationElement.EvdoDrcStateComposer
    {
        /// <summary>
        /// Static, so this flag, like the reference pair below, is shared by every instance of
        /// every subclass. It decides which wait set Handler builds and whether Xoff requests
        /// Cover.
        /// </summary>
        static private bool fixedTimeMode = false;

        /// <summary>
        /// Time of day, in milliseconds, of the last decoded sync message; it stays 0 until one
        /// arrives.
        /// </summary>
        static private double cdmaTimeRefMiliSec;

        /// <summary>
        /// System time slot from that same sync message; it is paired with cdmaTimeRefMiliSec to
        /// map slots to time of day.
        /// </summary>
        static private double cdmaTimeRefSlot;

        /// <summary>
        /// Intermediate values of the slot arithmetic, kept as fields. milliSecondsSinceRefTime is
        /// written only when the end slot lies after the reference slot, so otherwise it keeps its
        /// previous value.
        /// </summary>
        int diffMiliSec = 0, slots = 0, endTimeSlots = 0, slotsSinceRefTime = 0, sysTime = 0, milliSecondsSinceRefTime = 0;

        /// <summary>
        /// Milliseconds from timerStartTime until the fixed-mode end, set by each decoded enable
        /// message.
        /// </summary>
        double timeOutValue = 0.0;

        /// <summary>
        /// UTC time of the enable message that armed the timer; the timeout is measured from here.
        /// </summary>
        UtcTime timerStartTime;

        protected EvdoDrcStateComposer()
        {
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Reset runs on every read of this property, before a new iterator is wrapped.
                Reset();
                return (new IterativeComposerTask(new IteratorComposerHandler(Handler)));
            }
        }

        /// <summary>
        /// Never completes: each pass rebuilds the task array after the previous wait returns, so a
        /// handler that changes fixedTimeMode changes what the next pass waits for.
        /// </summary>
        private System.Collections.Generic.IEnumerator<IComposerTask> Handler()
        {
            IComposerTask[] tasksToWait = null;
            while (true)
            {
                // The timeout task is added only in this branch, so OnTimeout can fire only while
                // a fixed-mode period is armed.
                if (fixedTimeMode)
                {
                    tasksToWait = new IComposerTask[] {ComposerTaskBuilder.Timeout(timerStartTime, TimeSpan.FromMilliseconds(timeOutValue), new ComposerHandler<Timeout>(OnTimeout)), 
                                                            ComposerTaskBuilder.Receive<EvdoForwardTrafficChannelMacProtocolFixedModeEnable>((IIdentifiable msg) => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)MessageIdentity.EvdoForwardTrafficChannelMacProtocolFixedModeEnable),
                                                               new ComposerHandler<EvdoForwardTrafficChannelMacProtocolFixedModeEnable>(OnEvdoForwardTrafficChannelMacProtocolFixedModeEnable)),
                                                            ComposerTaskBuilder.Receive<EvdoForwardTrafficChannelMacProtocolFixedModeXoff>((IIdentifiable msg) => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)MessageIdentity.EvdoForwardTrafficChannelMacProtocolFixedModeXoff),
                                                               new ComposerHandler<EvdoForwardTrafficChannelMacProtocolFixedModeXoff>(OnEvdoForwardTrafficChannelMacProtocolFixedModeXoff)), 
                                                            ComposerTaskBuilder.Receive<EvdoInitializationStateProtocolSync>((IIdentifiable msg) => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)MessageIdentity.EvdoInitializationStateProtocolSync),
                                                               new ComposerHandler<EvdoInitializationStateProtocolSync>(OnEvdoInitializationStateProtocolSync)),
                                                            ComposerTaskBuilder.Receive<EvdoAtState>((IIdentifiable ie) => ie.IsInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity)InformationElementIdentity.EvdoAtState),
                                                               new ComposerHandler<EvdoAtState>(OnEvdoAtState)),
                                                            ComposerTaskBuilder.Receive<EquipmentDisconnect>((IIdentifiable ie) => ie.IsInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity)InformationElementIdentity.EquipmentDisconnect),
                                                               new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect))};

                    yield return ComposerTaskBuilder.Multi(tasksToWait);
                }
                else
                {
                    // The same five receive tasks, without the timeout.
                    tasksToWait = new IComposerTask[] 
                    {
                         ComposerTaskBuilder.Receive<EvdoForwardTrafficChannelMacProtocolFixedModeEnable>((IIdentifiable msg) => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)MessageIdentity.EvdoForwardTrafficChannelMacProtocolFixedModeEnable),
                                                               new ComposerHandler<EvdoForwardTrafficChannelMacProtocolFixedModeEnable>(OnEvdoForwardTrafficChannelMacProtocolFixedModeEnable)),
                         ComposerTaskBuilder.Receive<EvdoForwardTrafficChannelMacProtocolFixedModeXoff>((IIdentifiable msg) => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)MessageIdentity.EvdoForwardTrafficChannelMacProtocolFixedModeXoff),
                                                               new ComposerHandler<EvdoForwardTrafficChannelMacProtocolFixedModeXoff>(OnEvdoForwardTrafficChannelMacProtocolFixedModeXoff)), 
                         ComposerTaskBuilder.Receive<EvdoInitializationStateProtocolSync>((IIdentifiable msg) => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)MessageIdentity.EvdoInitializationStateProtocolSync),
                                                               new ComposerHandler<EvdoInitializationStateProtocolSync>(OnEvdoInitializationStateProtocolSync)),
                         ComposerTaskBuilder.Receive<EvdoAtState>((IIdentifiable ie) => ie.IsInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity)InformationElementIdentity.EvdoAtState),
                                                               new ComposerHandler<EvdoAtState>(OnEvdoAtState)),
                         ComposerTaskBuilder.Receive<EquipmentDisconnect>((IIdentifiable ie) => ie.IsInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity)InformationElementIdentity.EquipmentDisconnect),
                                                               new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect))
                     };

                    yield return ComposerTaskBuilder.Choice(tasksToWait);
                }
            }
        }

        protected EvdoAtState LatestEvdoAtState { get; private set; }

        private void OnEvdoForwardTrafficChannelMacProtocolFixedModeEnable(EvdoForwardTrafficChannelMacProtocolFixedModeEnable msg)
        {
            // Messages that fail to decode are ignored and leave the mode and the timer untouched.
            if (msg.TryDecodeMessage())
            {
                // slots count since 0 to actual time
                sysTime = CalculateCurrentSystemTimeSlots(msg);

                // Hold is requested here whatever the current mode.
                CreateIfChanged(msg.UtcTime, EvdoDrcStateValue.Hold);

                // End Time in slots count
                endTimeSlots = sysTime + ((msg.EndTime - (sysTime & (0xFFFF))) & (0xFFFF));

                //slot counts since ecio startTime to endTime
                slotsSinceRefTime = (int)(endTimeSlots - cdmaTimeRefSlot);

                // EndTime holds only the low 16 bits of a slot number, and the mask takes the
                // forward distance from the current slot, wrapping into the next 65536 window when
                // needed. Example: reference slot 1000, sysTime 1100 and EndTime 1200 give a
                // distance of 100, an end slot of 1200, 200 slots since the reference and 200 ×
                // 26.667 → 5333 ms. If the low bits of sysTime are 65530 and EndTime is 10, the
                // distance is 16.
                if (slotsSinceRefTime > 0)
                {
                    //convert slot counts to millisec
                    milliSecondsSinceRefTime = (int)(slotsSinceRefTime * 26.667);
                }

                if (!fixedTimeMode)
                {
                    CreateIfChanged(msg.UtcTime, EvdoDrcStateValue.Hold);
                }

                fixedTimeMode = true;

                timerStartTime = msg.UtcTime;
                // The timer length is the reference time plus the end's offset minus the message's
                // own time of day. Continuing the example with a reference of 36,000,000 ms and
                // the message at 36,002,667 ms: 36,000,000 + 5333 − 36,002,667 = 2666 ms.
                timeOutValue = cdmaTimeRefMiliSec + milliSecondsSinceRefTime - msg.UtcTime.Time.TimeOfDay.TotalMilliseconds;
            }
        }

        private void OnEvdoForwardTrafficChannelMacProtocolFixedModeXoff(EvdoForwardTrafficChannelMacProtocolFixedModeXoff msg)
        {
            // An Xoff outside fixed mode does nothing, so Cover is requested here only when fixed
            // mode ends before its timer.
            if (fixedTimeMode)
            {
                fixedTimeMode = false;

                CreateIfChanged(msg.UtcTime, EvdoDrcStateValue.Cover);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Disconnect elements that fail IsValid produce nothing.
            if (ie.IsValid())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEvdoAtState(EvdoAtState ie)
        {
            // Any valid AT state other than Lost emits an out-of-context value. The element is
            // stored afterwards in every case, including null or invalid ones.
            if (InformationElement.IsNotNullAndIsValid(ie) && ie.State != EvdoAtStateValue.Lost)
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestEvdoAtState = ie;
        }

        private void OnEvdoInitializationStateProtocolSync(EvdoInitializationStateProtocolSync msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Both reference values come from the same message, so later slot conversions stay
                // anchored to it until the next sync replaces them.
                cdmaTimeRefMiliSec = msg.UtcTime.Time.TimeOfDay.TotalMilliseconds;

                cdmaTimeRefSlot = msg.SystemTime;
            }
        }

        /// <summary>
        /// It is called after timeout hence  flag fixedTimeMode= false
        /// </summary>
        private void OnTimeout(NORRIRA.Refinement.Composer.Timeout item)
        {
            // With the flag cleared, the next Handler pass waits without a timeout.
            fixedTimeMode = false;

            CreateIfChanged(item.UtcTime, EvdoDrcStateValue.Cover);
        }

        /// <summary>
        /// Get System Time.
        /// </summary>
        private int CalculateCurrentSystemTimeSlots(EvdoForwardTrafficChannelMacProtocolFixedModeEnable msg)
        {
            //timeDifference in millisec
            diffMiliSec = (int)(msg.UtcTime.Time.TimeOfDay.TotalMilliseconds - cdmaTimeRefMiliSec);

            //convert time difference to slots count
            slots = (int)(cdmaTimeRefSlot + (diffMiliSec / 26.667));/*26.667 is constant slot duration*/

            // The elapsed whole milliseconds are divided by 26.667 and added to the reference
            // slot, then truncated. Example: reference slot 1000 at 36,000,000 ms and a message at
            // 36,002,667 ms give 2667 / 26.667 ≈ 100.01, so the result is 1100.
            return slots;
        }
    }
}
