/*
 * Gets the modem's public IPv4 address over AT commands, but only for devices whose identity
 * appears in a model table, which holds just the AirCard 771S. GetIpAddress looks up the model
 * name, then borrows a SierraAtHandler from the AT supervisor. Through the handler it unlocks the
 * modem with that name and, only if the unlock succeeds, asks for the address. Both calls answer
 * through callbacks that signal one shared ManualResetEvent, and each wait is limited to five
 * seconds.
 */
namespace NORRIRA.Equipment.Qualcomm.DataExecuters
{
    #region using
    
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Threading;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Data.NetworkBandwidth;
    using NORRIRA.Equipment.Qualcomm.AT;
    using NORRIRA.IdentityRepository;
    #endregion

    public class SierraWirelessAtIpAddressResolverExecuter : IDisposableImpl, IIPAddressResolver
    {
        private QualcommAtSupervisor qualcommAtSupervisor;
        /// <summary>
        /// Maps a device identity to the model name that UnlockModem expects; filled once in the
        /// constructor and only read after that.
        /// </summary>
        private readonly Dictionary<Identity, string> identityToModelDictionary;
        private readonly Identity deviceIdentity;

        // The constructor stood nowhere (DataFactoryOverrides passes the AT supervisor and the device's model identity).
        public SierraWirelessAtIpAddressResolverExecuter(QualcommAtSupervisor qualcommAtSupervisor, Identity deviceIdentity)
        {
            this.qualcommAtSupervisor = qualcommAtSupervisor;
            this.deviceIdentity = deviceIdentity;
            this.identityToModelDictionary = new Dictionary<Identity, string>();
            // The table must be filled before GetIpAddress runs, because an identity missing from
            // it makes the lookup return no model name.
            this.InitializeIdentityToModelDictionary();
        }
       
        /// <summary>
        /// Gets the ip address.
        /// </summary>
        /// <returns>The public IPv4 address, or <c>null</c>.</returns>
        public IPAddress GetIpAddress()
        {
            IPAddress ipv4Address = null;
            bool phoneUnlocked = false;
            
            #region
            // When the identity is not in the table, TryGetValue leaves modelName null, so the
            // check below skips the AT exchange and the method returns null.
            string modelName = this.GetModelName();

            if (!string.IsNullOrEmpty(modelName))
            {
                System.Action<SierraAtHandler> action = null;
                using (ManualResetEvent resultReceived = new ManualResetEvent(false))
                {
                    Tracer.Write(TraceCategory.Instance, TraceEventType.Information, "GetIpAddress: Sierra device detected. Requesting Ipv4 address from handler.");
                    // The handler is borrowed with a three-second timeout; action is null just
                    // before this line, so the ?? always builds and stores the new delegate.
                    this.qualcommAtSupervisor.UseAtHandler<SierraAtHandler>(TimeSpan.FromSeconds(3), action ?? (action = delegate(SierraAtHandler sierraAtHandler)
                    {
                        if (sierraAtHandler != null)
                        {
                            #region Unlock modem
                            // The callback stores the unlock result in a captured local and
                            // releases the wait below.
                            sierraAtHandler.UnlockModem(modelName, delegate(bool result)
                            {
                                phoneUnlocked = result;
                                resultReceived.Set();
                            });
                            // If the wait times out without a callback, phoneUnlocked is still
                            // false and no address is requested.
                            resultReceived.WaitOne(TimeSpan.FromSeconds(5));
                            // Resetting the event is required because the address request reuses
                            // it; without it the next WaitOne would return at once on the unlock
                            // signal.
                            resultReceived.Reset();

                            if (phoneUnlocked)
                            {
                                #region phone is unlocked, set Ipv4 address
                                Tracer.Write(TraceCategory.Instance, TraceEventType.Information, "Phone is unlocked, set Ipv4 address");
                                sierraAtHandler.GetPublicIPv4Address(delegate(IPAddress result)
                                {
                                    ipv4Address = result;
                                    resultReceived.Set();
                                });
                                // The address is read from the captured local afterwards; if no
                                // answer comes within five seconds, the method returns null.
                                resultReceived.WaitOne(TimeSpan.FromSeconds(5));
                                #endregion
                            }
                            else
                            {
                                Tracer.Write(TraceCategory.Instance, TraceEventType.Information, "Phone is not unlocked. IPv4 address will not be set.");
                            }
                            #endregion
                        }
                    }));
                }
            }

            #endregion

            // Null when the device is not in the table, the unlock fails or times out, or no
            // address arrives.
            return ipv4Address;
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {                
                // Dropping the reference releases the supervisor; the executer does not dispose
                // it.
                this.qualcommAtSupervisor = null;
            }
        }

        /// <summary>
        /// Initializes the identity to model dictionary.
        /// </summary>
        private void InitializeIdentityToModelDictionary()
        {
            // Registers the only identity this resolver supports; the string is handed to
            // UnlockModem unchanged.
            this.identityToModelDictionary.Add(Qualcomm.AC771S, "AirCard 771S");
        }

        /// <summary>
        /// Gets the name of the model.
        /// </summary>
        /// <returns>AirCard model name</returns>
        private string GetModelName()
        {
            string modelName = string.Empty;

            // A match is traced with its model name and a miss is traced as a non-Sierra device;
            // either way the result is returned unchanged.
            if (this.identityToModelDictionary.TryGetValue(this.deviceIdentity, out modelName))
            {
                Tracer.Write(TraceCategory.Instance, TraceEventType.Information, "Device detected: " + modelName);
            }
            else
            {
                Tracer.Write(TraceCategory.Instance, TraceEventType.Information, "Device is not a Sierra device.");
            }
            return modelName;
        }
       
    }
}
