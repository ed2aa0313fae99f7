/*
 * Reads and switches the modem's phone functionality through the HiSilicon AT handler, and accepts
 * only the Full and Minimum states. Both the getter and the setter borrow the handler from
 * AtSupervisor and send an asynchronous query or set command. Each then blocks the calling thread
 * on a ManualResetEvent that the response callback signals. SetMode queries first and sends the
 * set command only when the reported value differs, and after a successful switch to Full it calls
 * Channel.ApplyLogmask.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.Equipment;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.HiSilicon.AT;
using AtConstants = NORRIRA.Equipment.HiSilicon.AT.Constants;




namespace NORRIRA.Equipment.HiSilicon.Additions
{
    [Serializable]
    public class AirplaneModeAddition : HiSiliconAdditionBase, ISetPhoneFunctionality
    {
        /// <summary>
        /// The query callback in CurrentMode writes this field, and CurrentMode returns it. It is
        /// reset to Full on every read.
        /// </summary>
        private PhoneFunctionality currentMode;
        private readonly List<PhoneFunctionality> supportedPhoneFunctionalities;

        public IEnumerable<PhoneFunctionality> Capabilities
        {
            get { return supportedPhoneFunctionalities; }
        }

        public PhoneFunctionality CurrentMode
        {
            get
            {
                // Full is the fallback when no handler is obtained within three seconds or no
                // response arrives before the ten-second wait ends.
                currentMode = PhoneFunctionality.Full;

                var done = new ManualResetEvent(false);

                AtSupervisor.UseAtHandler<HiSiliconAtHandler>(TimeSpan.FromSeconds(3), atHandler =>
                {
                    if (atHandler != null)
                    {
                        atHandler.Timeout = TimeSpan.FromSeconds(3);
                        
                        atHandler.QueryPhoneFunctionality(fun =>
                        {
                            Tracer.Write(TraceCategory.HiSilicon, TraceEventType.Verbose, "Phone functionality '{0}' returned", fun);
                            // The modem's raw integer is cast straight to the enum, so a value
                            // that matches no PhoneFunctionality member is returned unchanged.
                            currentMode = (PhoneFunctionality) fun;

                            done.Set();
                        });

                        done.WaitOne(TimeSpan.FromSeconds(10));
                    }
                });
                
                return currentMode;
            }
        }

        public bool SetMode(PhoneFunctionality phoneFunctionalityState)
        {
            bool success = false;

            if (phoneFunctionalityState != PhoneFunctionality.Full && phoneFunctionalityState != PhoneFunctionality.Minimum)
            {
                Tracer.Write(TraceCategory.HiSilicon, TraceEventType.Error, phoneFunctionalityState.StringValue() + " not a valid phone functionality state");
                return false;
            }

            var done = new ManualResetEvent(false);
            var timeout = TimeSpan.FromSeconds(30);
            
            AtSupervisor.UseAtHandler<HiSiliconAtHandler>(timeout, atHandler =>
            {
                if (atHandler != null)
                {
                    atHandler.Timeout = timeout;
                    // -1 marks that no query response arrived within the timeout, because the
                    // callback overwrites it with the modem's value.
                    var current = -1;

                    atHandler.QueryPhoneFunctionality(fun =>
                    { 
                        current = fun;
                        done.Set();
                    });

                    done.WaitOne(timeout);
                    // The same event is reused to wait for the set response, so it must be reset
                    // here; left signalled, the second wait would return at once.
                    done.Reset();

                    if (current == -1)
                    {
                        return;
                    }

                    // The modem already reports the requested state, so no set command is sent.
                    if (current == (int) phoneFunctionalityState)
                    {
                        return;
                    }

                    atHandler.SetPhoneFunctionality((int) phoneFunctionalityState, response =>
                    {
                        // success is taken from the response, so it stays false when no handler is
                        // obtained, the query times out or the command is not executed.
                        success = response.Executed;

                        if (response.Executed == false)
                        {
                            return;
                        }

                        done.Set();
                    });

                    done.WaitOne(timeout);
                }
            });

            if (success)
            {
                if (phoneFunctionalityState == PhoneFunctionality.Full)
                {
                    // Only a switch to Full re-applies the log mask on the channel.
                    Channel.ApplyLogmask();
                }
            }
            else
            {
                Tracer.Write(TraceCategory.HiSilicon, TraceEventType.Error, "Failed to apply phone functionality.");
            }

            return success;
        }

        public AirplaneModeAddition(HiSiliconChannel channel, Synchronizer synchronizer) : base(channel, synchronizer)
        {
            currentMode = PhoneFunctionality.Full;
            supportedPhoneFunctionalities = new List<PhoneFunctionality> { PhoneFunctionality.Minimum, PhoneFunctionality.Full };   
        }

        protected override void OnDispose(bool disposing) {}
    }
}
