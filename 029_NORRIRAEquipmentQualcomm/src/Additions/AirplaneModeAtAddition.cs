/*
 * Reads and switches the modem's phone functionality over the Qualcomm AT channel, offering
 * Offline and Normal as its capabilities. Each operation borrows an AT handler through
 * AtSupervisor.UseAtHandler with a 3 second timeout, then turns the handler's callback-based calls
 * into blocking ones. It does this by having the callback store the result and set an
 * AutoResetEvent, which the caller then waits on with a timeout. CurrentMode writes its answer
 * into the shared currentMode field. SetMode first queries the modem and sends a change only when
 * the reported value differs from the requested one.
 */
namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using NORRIRA.Equipment.Qualcomm.AT;
    using Core.Trace;
    using Configuration.Settings;
    using Domain.Addition;
    using Domain.ServiceModel;
    using DataModel;

    /// <summary>
    /// Implements airplane mode using a Qualcomm AT channel. 
    /// </summary>
    public class AirplaneModeAtAddition : QualcommChannelModule , ISetPhoneFunctionality
    {
        #region Fields

        #region Private Fields

        /// <summary>
        /// The capabilities.
        /// </summary>
        private readonly List<PhoneFunctionality> supportedPhoneFunctionalities;

        /// <summary>
        /// Holds the current mode.
        /// </summary>
        private PhoneFunctionality currentMode = PhoneFunctionality.Normal;

        #endregion

        #endregion
        
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref = "AirplaneModeAtAddition" /> class.
        /// </summary>
        public AirplaneModeAtAddition()
        {
            // Capabilities exposes exactly these two values, in this order.
            this.supportedPhoneFunctionalities = new List<PhoneFunctionality>()
                                  {
                                      PhoneFunctionality.Offline,
                                      PhoneFunctionality.Normal
                                  };
        }

        #endregion

        #region Public Properties

        #region IAddition Members

        /// <summary>
        /// Gets Name.
        /// </summary>
        public Name Name
        {
            get { return new Name("AirplaneModeAtAddition"); }
        }

        #endregion

        #endregion
        
        #region ISetPhoneFunctionality Members

        /// <summary>
        /// Gets capabilities.
        /// </summary>
        public IEnumerable<PhoneFunctionality> Capabilities
        {
            get { return this.supportedPhoneFunctionalities; }
        }

        /// <summary>
        /// Gets CurrentMode.
        /// </summary> 
        public PhoneFunctionality CurrentMode
        {
            get
            {
                // Resetting before each query makes the getter return Normal when no handler is
                // available or no reply arrives within 10 seconds, rather than an earlier reading.
                this.currentMode = PhoneFunctionality.Normal;

                using (AutoResetEvent wait = new AutoResetEvent(false))
                {
                    AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3),
                        atHandler =>
                        {
                            if (atHandler != null)
                            {
                                atHandler.QueryPhoneFunctionality(fun =>
                                {
                                    Tracer.Write(
                                                    TraceCategory.Debug,
                                                    TraceEventType.Information,
                                                    "CurrentMode - [{0}]",
                                                    fun);

                                    // The raw integer is cast straight to the enum, so the enum's
                                    // numeric values must match the modem's codes; a code with no
                                    // matching member still casts, giving an unnamed enum value.
                                    this.currentMode = (PhoneFunctionality)fun;
                                    wait.Set();
                                });

                                // Blocks inside the handler callback for up to 10 seconds, waiting
                                // for the query callback to set the event.
                                wait.WaitOne(TimeSpan.FromSeconds(10), false);
                            }
                        });
                }

                return this.currentMode;
            }
        }

        /// <summary>
        /// Sets the phone functionality to either Airplane or Normal.
        /// </summary>
        /// <param name="phoneFunctionalityState">PhoneFunctionality state.</param>
        /// <returns>true, if the state ise set.</returns>
        public bool SetMode(PhoneFunctionality phoneFunctionalityState)
        {
            // Stays false unless the set command's response reports Executed, so "already in the
            // requested mode" and "no handler" both return false.
            bool success = false;

            using (AutoResetEvent wait = new AutoResetEvent(false))
            {

                AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3),
                    atHandler =>
                    {
                        if (atHandler != null)
                        {
                            // -1 marks "no reply yet"; if the query times out, the comparison
                            // below skips the set command.
                            int current = -1;

                            atHandler.QueryPhoneFunctionality(
                            fun =>
                            {
                                current = fun;
                                wait.Set();
                            });

                            // The same event serves both waits: an AutoResetEvent clears itself
                            // when it releases WaitOne, so the second wait needs a fresh Set from
                            // the set callback.
                            wait.WaitOne(TimeSpan.FromSeconds(10), false);

                            // Only change the mode when the current one is known and differs.
                            if (current != -1 && current != (int)phoneFunctionalityState)
                            {
                                atHandler.SetPhoneFunctionality(
                                    (int)phoneFunctionalityState,
                                    response =>
                                    {
                                        success = response.Executed;
                                        wait.Set();
                                    });

                                // Wait for the phone function mode change to be confirmed.
                                wait.WaitOne(TimeSpan.FromSeconds(30), false);
                            }

                            // Also reached when the mode already matched, because success is only
                            // set by the set-command callback.
                            if (!success)
                            {
                                Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "No need to wait for CFUN in event.");
                            }
                        }
                    });
            }
            return success;
        }

        #endregion
    }
}
