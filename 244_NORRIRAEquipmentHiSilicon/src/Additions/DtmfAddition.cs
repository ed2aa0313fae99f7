/*
 * Sends a DTMF string to the modem one character at a time, each as its own AT command, spaced by
 * a timer whose interval comes from the constructor. Calls are marshalled onto the Synchronizer
 * thread. The synchronous path parks a work item that Done completes, while the asynchronous path
 * reports only through OnSendDtmfCompleted. OnSendDtmf fills the shared command queue,
 * OnSendCommand sends its head and re-arms the timer after each executed command, and Done fires
 * the completion callback once and releases any waiting caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.Equipment;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.HiSilicon.AT;
using AtConstants = NORRIRA.Equipment.HiSilicon.AT.Constants;
using System.Text;
using System.Threading;


namespace NORRIRA.Equipment.HiSilicon.Additions
{
    public class DtmfAddition : HiSiliconAdditionBase, IDtmf
    {
        #region Data Members

        /// <summary>
        /// Holds the pending synchronous call; BeginDelayedInvoke sets it, and Done or OnDispose
        /// completes it.
        /// </summary>
        private WorkItem workItem;
        /// <summary>
        /// Queue of per-character commands; only the head is sent, and it is removed when its
        /// response arrives.
        /// </summary>
        private List<string> commandList;
        private SynchronizeTimer timer;

        #endregion

        #region Properties

        public AdditionPriority Priority
        {
            get { return AdditionPriority.Normal; }
        }

        private OnSendDtmfCompletedHandler onSendDtmfCompleted;

        /// <summary>
        /// Done clears this after invoking it once, so a caller must assign it again before each
        /// send to be notified.
        /// </summary>
        public OnSendDtmfCompletedHandler OnSendDtmfCompleted
        {
            get { return onSendDtmfCompleted; }
            set { onSendDtmfCompleted = value; }
        }

        #endregion

        #region IDtmf Members

        public bool SendDtmf(string dtmf)
        {
            if (InvokeRequired)
            {
                // Off the synchronizer thread the call re-enters itself there, then blocks in
                // EndInvoke until Done completes the work item with the overall result.
                BeginDelayedInvoke(ref workItem, new Func<string, bool>(SendDtmf), dtmf);
                var result = (bool)EndInvoke(workItem);
                workItem = null;
                return result;
            }
            else
            {
                // On the synchronizer thread sending only starts here, so true means the sequence
                // began, not that it finished.
                OnSendDtmf(dtmf);
            }

            return true;
        }

        public void SendDtmfAsync(string dtmf)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(SendDtmfAsync), dtmf);
            }
            else
            {
                OnSendDtmf(dtmf);
            }
        }
        #endregion

        #region Constructors

        public DtmfAddition(HiSiliconChannel channel, Synchronizer synchronizer, TimeSpan interval) : base(channel, synchronizer)
        {
            timer = new SynchronizeTimer(interval.TotalMilliseconds);
            timer.Elapsed += OnSendCommand;
            // With SynchronizingObject set, Elapsed, and so the next send, runs on the
            // Synchronizer thread.
            timer.SynchronizingObject = Synchronizer;
        }

        #endregion

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (timer != null)
                {
                    timer.Stop();
                    timer.SynchronizingObject = null;
                    timer.Dispose();
                    timer = null;
                }

                if (workItem != null)
                {
                    // Completes a pending SendDtmf with false, so a blocked caller is released.
                    workItem.Done(false);
                    workItem = null;
                }
            }
        }

        private void OnSendDtmf(string dtmf)
        {
            // Each call replaces the queue. For example, "12#" yields three commands ending in =1,
            // =2 and =#. An empty string yields none, so OnSendCommand reports success at once.
            commandList = new List<string>();

            foreach (char value in dtmf)
            {
                var tempBuilder = new StringBuilder("^CM" + AtConstants.CallCommandDtmf + "=" + value);
                commandList.Add(tempBuilder.ToString());
            }
            OnSendCommand(null, null);
        }

        private void OnSendCommand(object sender, EventArgs e)
        {
            // The timer is stopped first so it fires once per command; the response callback
            // restarts it only while characters remain.
            timer.Stop();

            if (commandList.Count > 0)
            {
                var succeeded = AtSupervisor.UseCommandHandlerAsync(TimeSpan.FromSeconds(2), atHandler =>
                {
                    var resultReceived = new AutoResetEvent(false);

                    atHandler.SendCommand(commandList.ElementAt(0), result =>
                    {
                        // The head is dropped even when the command failed; in that case the
                        // sequence ends through Done(false).
                        commandList.RemoveAt(0);

                        if (result.Executed)
                        {
                            if (commandList.Count > 0)
                            {
                                timer.Start();
                            }
                            else
                            {
                                BeginInvoke(new Action<bool>(Done), true);
                            }
                        }
                        else
                        {
                            BeginInvoke(new Action<bool>(Done), false);
                        }

                        resultReceived.Set();
                    });
                    
                    // Holds the handler for at most ten seconds while waiting for the response.
                    resultReceived.WaitOne(TimeSpan.FromSeconds(10), false);
                });

                if (!succeeded)
                {
                    BeginInvoke(new Action<bool>(Done), false);
                }
            }
            else
            {
                Done(true);
            }
        }

        private void Done(bool success)
        {
            // Clearing the callback after the call makes each assignment fire at most once.
            if (OnSendDtmfCompleted != null)
            {
                OnSendDtmfCompleted(success);
                OnSendDtmfCompleted = null;
            }

            if (workItem != null)
            {
                workItem.Done(success);
            }
        }
    }
}
