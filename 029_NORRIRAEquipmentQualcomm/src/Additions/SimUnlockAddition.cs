/*
 * Checks the SIM's lock state, unlocks it with a PIN when one is required, and reads its IMSI over
 * the Qualcomm AT channel. Every AT call follows one pattern: borrow a handler through
 * AtSupervisor.UseAtHandler with a 3 second timeout, issue the callback-based command, and block
 * on an AutoResetEvent for up to 10 seconds. EnterPin reads the state through GetSimState and
 * calls TryUnlockSim only for PinRequired. TryUnlockSim sends the PIN and then polls GetSimState
 * until it sees Unlocked or runs out of attempts. GetSimState maps the first response text to a
 * SimState by substring matching.
 */
namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System;
    using System.Threading;
    using Core.Trace;
    using Domain.Addition;
    using NORRIRA.Equipment.Qualcomm.AT;
    using DataModel;

    /// <summary>
    /// The SIM unlock addition.
    /// </summary>
    public class SimUnlockAddition : QualcommChannelModule, ISimUnlock
    {
        
        #region Public Properties

        #region IAddition Members

        /// <summary>
        /// Gets Name.
        /// </summary>
        public Name Name
        {
            get { return new Name("SimUnlockAddition"); }
        }

        #endregion

        #endregion
        
        #region ISimUnlock Members

        /// <summary>
        /// Enters the pin.
        /// </summary>
        /// <returns>
        /// Pin is ok or needs one.
        /// </returns>
        public SimState EnterPin(string pinCode)
        {
            // Any other state, such as Unlocked, NotInserted, PukRequired or Unknown, is returned
            // unchanged and no PIN is sent.
            SimState state = GetSimState();
            if (state == SimState.PinRequired)
            {
                state = TryUnlockSim(pinCode);
            }

            return state;
        }

        /// <summary>
        /// Reads the IMSI of a sim card.
        /// </summary>
        /// <returns>Returns the IMSI.</returns>
        public string ReadImsi()
        {
            // Returned as empty when no handler is available or no reply arrives within 10
            // seconds.
            string imsi = string.Empty;

            using (AutoResetEvent wait = new AutoResetEvent(false))
            {
                AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3),
                     atHandler =>
                    {
                        if (atHandler != null)
                        {
                            atHandler.QueryInternationalMobileSubscriberIdentity(response =>
                            {
                                imsi = response;
                                wait.Set();
                            });

                            wait.WaitOne(TimeSpan.FromSeconds(10), false);
                        }
                    });
            }

            return imsi;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The try unlock sim.
        /// </summary>
        /// <param name="pinCode">
        /// The pin code.
        /// </param>
        /// <returns>
        /// Returns sim state.
        /// </returns>
        private SimState TryUnlockSim(string pinCode)
        {
            // Starting at PinRequired makes the polling loop below run at least once.
            SimState state = SimState.PinRequired;

            using (AutoResetEvent wait = new AutoResetEvent(false))
            {
                AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3),
                 atHandler =>
                    {
                        if (atHandler != null)
                        {
                            // The unlock result is only traced; whether the PIN worked is decided
                            // afterwards by polling the SIM state.
                            atHandler.SimUnlock(
                                pinCode, result =>
                                {
                                    Tracer.Write(
                                        TraceCategory.Debug,
                                        TraceEventType.Information,
                                        "End pin response :{0}",
                                        result);

                                    wait.Set();
                                });

                            wait.WaitOne(TimeSpan.FromSeconds(10), false);
                        }
                    });
            }

            // This caps polling at 10 queries. Starting from i = 10, the tenth poll decrements i
            // to 0 and breaks, so a SIM that never reports READY yields its last polled state
            // after about 10 seconds of sleeps plus query time.
            int i = 10;

            while (state != SimState.Unlocked)
            {
                Thread.Sleep(1000);
                state = GetSimState();
                if (--i <= 0)
                {
                    break;
                }
            }

            // This extra one-second pause happens on every path, including after a successful
            // unlock.
            Thread.Sleep(1000);
            return state;
        }

        /// <summary>
        /// Gets the state of the sim.
        /// </summary>
        /// <returns>Return the state of the current sim.</returns>
        private SimState GetSimState()
        {
            SimState state = SimState.Unknown;
            // If no handler or reply is available, the empty string matches none of the checks
            // below and the result is Unknown.
            string response = string.Empty;

            using (AutoResetEvent wait = new AutoResetEvent(false))
            {
                AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3),
                 atHandler =>
                {
                    if (atHandler != null)
                    {
                        atHandler.QuerySimStatus(
                            result =>
                            {
                                // Only the first response line is inspected; any further lines are
                                // ignored.
                                if (result.Responses.Count > 0)
                                {
                                    response = result.Responses[0].ToString();
                                }
                                
                                wait.Set();
                            });

                        wait.WaitOne(TimeSpan.FromSeconds(10), false);
                    }
                });
            }

            // Checks run in this order and the first match wins. A text containing both "SIM PIN"
            // and "READY" therefore maps to PinRequired, and "SIM PUK" is reached only when no
            // earlier substring matched.
            if (response.Contains("SIM PIN"))
            {
                state = SimState.PinRequired;
            }
            else if (response.Contains("READY"))
            {
                state = SimState.Unlocked;
            }
            else if (response.Contains("SIM NOT INSERTED"))
            {
                state = SimState.NotInserted;
            }
            else if (response.Contains("SIM PUK"))
            {
                state = SimState.PukRequired;
            }
            else
            {
                state = SimState.Unknown;
            }

            // Logs the raw response next to the mapped state, so unexpected texts that fall
            // through to Unknown can be seen.
            Tracer.Write(
                TraceCategory.Debug, 
                TraceEventType.Information, 
                "GetSimState: {0} response: {1}", 
                state, 
                response);

            return state;
        }

        #endregion
    }
}
