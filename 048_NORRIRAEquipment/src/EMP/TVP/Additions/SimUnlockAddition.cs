/*
 * Reads the SIM state, unlocks a PIN-locked SIM and reads the IMSI by sending AT commands through
 * the supervisor's AT handler. Each query borrows the handler via UseAtHandler and issues an
 * asynchronous AT request. It then blocks the calling thread on an AutoResetEvent until the
 * response callback sets it or AtResponseTimeout seconds pass. EnterPin chains the steps: it calls
 * GetSimState first, and only a Blocked result leads to TryUnlockSim, which sends the PIN and then
 * polls GetSimState until the SIM reports Ready.
 */
using System;
using System.Threading;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.EMP.AT;

namespace NORRIRA.Equipment.EMP.TVP.Additions
{
    public class SimUnlockAddition : Domain.Addition.AdditionBase, ISimUnlock
    {
        /// <summary>
        /// Seconds to wait for each AT response; TryUnlockSim also reuses it as its maximum number
        /// of state polls.
        /// </summary>
        private const int AtResponseTimeout = 10;

        private readonly EmpAtSupervisor portHandler;

        #region IAddition Members

        public Name Name => new Name("NORRIRA.Equipment.TVP.SimUnlockAddition");

        /// <summary>
        /// An Unknown, Busy or Ready state is returned as is without sending the PIN, so the PIN is
        /// only tried when the SIM reports "SIM PIN".
        /// </summary>
        public SimState EnterPin(string pinCode)
        {
            var simState = GetSimState();
            if (simState == SimState.Blocked)
            {
                simState = TryUnlockSim(pinCode);
            }
            return simState;
        }

        /// <summary>
        /// Returns an empty string when the callback receives a null handler or no response arrives
        /// within AtResponseTimeout seconds, since imsi then keeps its initial value.
        /// </summary>
        public string ReadImsi()
        {
            string imsi = string.Empty;
            using (AutoResetEvent wait = new AutoResetEvent(false))
            {
                portHandler.UseAtHandler(TimeSpan.FromSeconds(3), atHandler =>
                                                                      {
                                                                          if (null != atHandler)
                                                                          {
                                                                              atHandler.QueryInternationalMobileSubscriberIdentity(
                                                                                  response =>
                                                                                      {
                                                                                          imsi = response;
                                                                                          wait.Set();
                                                                                      });
                                                                              // Blocks inside the UseAtHandler callback until the
                                                                              // response sets the event or ten seconds pass, so
                                                                              // imsi holds any response before the method returns.
                                                                              wait.WaitOne(TimeSpan.FromSeconds(AtResponseTimeout), false);
                                                                          }
                                                                      });
            }
            return imsi;
        }

        #endregion

        public SimUnlockAddition(EmpAtSupervisor portHandler, Core.Synchronization.Synchronizer synchronizer)
            : base(synchronizer)
        {
            this.portHandler = portHandler;
        }

        protected override void OnDispose(bool disposing)
        {
            //No resources managed by this object.
        }


        /// <summary>
        /// Returns the last polled state rather than the unlock command's own result, which is only
        /// traced.
        /// </summary>
        private SimState TryUnlockSim(string pinCode)
        {
            SimState state = SimState.Blocked;
            using (AutoResetEvent wait = new AutoResetEvent(false))
            {
                portHandler.UseAtHandler(TimeSpan.FromSeconds(3),
                                         atHandler =>
                                             {
                                                 if (null != atHandler)
                                                 {
                                                     atHandler.SimUnlock(pinCode, result =>
                                                                                      {
                                                                                          Tracer.Write(TraceCategory.Equipment, TraceEventType.Information,
                                                                                                       "Tried PIN, result: {0}",
                                                                                                       result);
                                                                                          wait.Set();
                                                                                      });
                                                     wait.WaitOne(TimeSpan.FromSeconds(AtResponseTimeout), false);
                                                 }
                                             });
            }
            // Polls once a second: retry starts at 10 and is decremented after each poll, so the
            // tenth poll ends the loop whatever the state. For example, a SIM that never becomes
            // Ready gives about 10 s of polling plus 1 s.
            int retry = AtResponseTimeout;
            while (true)
            {
                Thread.Sleep(1000);
                state = GetSimState();
                if (--retry <= 0)
                {
                    Thread.Sleep(1000);
                    break;
                }
                // An early Ready ends polling after one more one-second sleep, as the timeout
                // branch also does.
                if (state == (SimState.Ready))
                {
                    Thread.Sleep(1000);
                    break;
                }
            }
            return state;
        }

        private SimState GetSimState()
        {
            SimState state = SimState.Unknown;
            string result = string.Empty;
            using (AutoResetEvent wait = new AutoResetEvent(false))
            {
                portHandler.UseAtHandler(
                    TimeSpan.FromSeconds(3),
                    atHandler =>
                        {
                            if (null != atHandler)
                            {
                                atHandler.QuerySimStatus(response =>
                                                             {
                                                                 // Only the first response line is kept; an empty
                                                                 // response list leaves result empty.
                                                                 if (response.Responses.Count > 0)
                                                                 {
                                                                     result = response.Responses[0].ToString();
                                                                 }
                                                                 wait.Set();
                                                             });
                                wait.WaitOne(TimeSpan.FromSeconds(AtResponseTimeout), false);
                            }
                        });
            }
            // Matches by substring in this order, so a line containing "SIM PIN" is Blocked even
            // if it also contains another keyword. Any other text, including the empty result of a
            // timeout, leaves Unknown.
            if (result.Contains("SIM PIN"))
                state = SimState.Blocked;
            else if (result.Contains("READY"))
                state = SimState.Ready;
            else if (result.Contains("SIM busy"))
                state = SimState.Busy;

            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "SIM state: {0}, response: {1}", state, result);
            return state;
        }
    }
}
