/*
 * Configures and reads PDP contexts on a Qualcomm device through AT commands; each call borrows
 * the QualcommAtHandler from the AT supervisor for the length of a callback. Asynchronous AT
 * replies become synchronous results through a ManualResetEvent, a five-second wait, and a waiting
 * flag guarded by a lock on the event.
 */
using System;
using System.Globalization;
using System.Threading;
using NORRIRA.Domain.Addition;
using NORRIRA.DataModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Qualcomm.AT;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    public class PDPContextControlAddition : QualcommChannelModule, IPDPContextControl, NORRIRA.Domain.ServiceModel.IAddition
    {
        #region IPDPContextControl Member

        public Name Name
        {
            get { return new Name("PDP Context Control for ARC"); }
        }

        public bool ConfigurePDPContext(int profileNumber, string pdpType, string apn, string userName, string password)
        {
            // Stays false if no handler is obtained, or if the context definition times out or
            // fails.
            bool success = false;
            PdpType pdp;

            // The type is parsed case-insensitively, and text that matches no PdpType throws
            // before any AT command is sent.
            if (!Enum.TryParse<PdpType>(pdpType, true, out pdp))
            {
                string errorMessage = string.Format(CultureInfo.InvariantCulture, "{0} is an unexpected PdpType", pdpType);
                throw new ArgumentException(errorMessage, "pdpType");
            }

            AtSupervisor.UseAtHandler<QualcommAtHandler>(TimeSpan.FromSeconds(10), (atHandler) =>
                {
                    if (atHandler != null)
                    {
                        using (ManualResetEvent done = new ManualResetEvent(false))
                        {
                            // Cleared under the same lock after the wait, so a callback arriving
                            // after the 5 s timeout cannot change success or set an event that is
                            // being disposed.
                            bool waiting = true;
                            // The context is defined with an empty address and both compressions
                            // off; only the completion callback reports whether the command
                            // executed.
                            atHandler.DefinePdpContext(profileNumber, pdp, apn, string.Empty, PdpDataCompression.Off, PdpHeaderCompression.Off,
                                (result) =>
                                {
                                    lock (done)
                                    {
                                        if (waiting)
                                        {
                                            success = result.Executed;
                                            done.Set();
                                        }
                                    }
                                });
                            done.WaitOne(TimeSpan.FromSeconds(5), false);
                            lock (done)
                            {
                                waiting = false;
                            }
                        }

                        // Credentials are written only after the context was defined, and their
                        // result becomes the overall result.
                        if (success)
                        {
                            success = atHandler.SetUserNameAndPasswordForPdpContext(profileNumber, userName, password);
                        }
                    }
                });

            return success;
        }

        public string[] GetPDPContextInformation(int profileNumber)
        {
            // Index 0 receives the APN and index 1 the user name. An entry stays null if its query
            // gives nothing in time.
            string[] results = new string[2];

            AtSupervisor.UseAtHandler<QualcommAtHandler>(TimeSpan.FromSeconds(5), (atHandler) =>
                {
                    using (ManualResetEvent Done = new ManualResetEvent(false))
                    {
                        bool waiting = true;
                        atHandler.GetAPNForPdpContext(profileNumber, apn =>
                            {
                                lock (Done)
                                {
                                    if (waiting)
                                    {
                                        results[0] = apn;
                                        Done.Set();
                                    }
                                }
                            });
                        Done.WaitOne(TimeSpan.FromSeconds(5), false);
                        lock (Done)
                        {
                            waiting = false;
                        }
                    }

                    // The user name is read even when the APN query timed out.
                    results[1] = atHandler.GetUserNameForPdpContext(profileNumber);
                });

            return results;
        }

        #endregion
    }
}
