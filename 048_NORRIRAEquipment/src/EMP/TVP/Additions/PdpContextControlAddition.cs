/*
 * Configures and reads a PDP context on the device through an AT handler borrowed from the EMP
 * port supervisor. Each public method does its work inside UseAtHandler. It turns the handler's
 * callback calls into blocking calls with a ManualResetEvent, and copies the callback values into
 * local variables that are returned after UseAtHandler comes back.
 */
using System;
using System.Threading;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.EMP.AT;
using NORRIRA.Core.Synchronization;
namespace NORRIRA.Equipment.EMP.TVP.Additions
{
    public class PdpContextControlAddition : AdditionBase, IPDPContextControl, IAddition
    {
        #region Fields
        private readonly EmpAtSupervisor portHandler;
        #endregion Fields
        #region Constructor

        public PdpContextControlAddition(EmpAtSupervisor portHandler, Synchronizer synchronizer)
            : base(synchronizer)
        {
            this.portHandler = portHandler;
        }

        #endregion Constructor
        #region Properties
        public Name Name
        {
            get { return new Name("PDPContextControl"); }
        }

        #endregion Properties
        #region OnDispose
        protected override void OnDispose(bool disposing)
        {
        }
        #endregion OnDispose
        #region Public methods
        /// <summary>
        /// Returns true only when the context definition reports Executed and the credential call
        /// that follows also succeeds. It returns false when the handler is null or the definition
        /// fails, and it throws for an unknown PDP type.
        /// </summary>
        public bool ConfigurePDPContext(int profileNumber, string pdpType, string apn, string userName, string password)
        {   var success = false;
            PdpType pdp;
            // Parsing ignores case, and Enum.TryParse also accepts a numeric string. Anything else
            // is rejected before the port is touched.
            if (!Enum.TryParse(pdpType, true, out pdp))
            {
                throw new ArgumentException(string.Format("Invalid pdp type '{0}'", pdpType), "pdpType");
            }
            portHandler.UseAtHandler(TimeSpan.FromSeconds(10), atHandler =>
            {
                if (atHandler == null)
                {
                    return;
                }
                using (var done = new ManualResetEvent(false))
                {
                    // The context is defined with an empty address and with both compressions off.
                    // Only the profile, type and APN come from the caller.
                    atHandler.DefinePdpContext(profileNumber, pdp, apn, string.Empty, PdpDataCompression.Off,
                        PdpHeaderCompression.Off, result =>
                        {
                            success = result.Executed;
                            done.Set();
                        });
                    // The wait is capped at five seconds and its outcome is not checked. A
                    // callback that has not arrived leaves success false, so the credential step
                    // below is skipped.
                    done.WaitOne(TimeSpan.FromSeconds(5));
                }
                if (success)
                {
                      success = atHandler.SetUserNameAndPasswordForPdpContext(userName, password);
                }
            });
            return success;
        }
        public string[] GetPDPContextInformation(int profileNumber)
        {
            // Slot 0 holds the APN from the callback and slot 1 the user name. A slot stays null
            // when its value is never set.
            var results = new string[2];
            portHandler.UseAtHandler(TimeSpan.FromSeconds(5), atHandler =>
            {
                using (var Done = new ManualResetEvent(false))
                {
                    atHandler.GetAPNForPdpContext(profileNumber, apn =>
                    {
                        results[0] = apn;
                        Done.Set();
                    });
                    Done.WaitOne(TimeSpan.FromSeconds(5));
                }
                results[1] = atHandler.GetUserNameForPdpContext(profileNumber);
            });
            return results;
        }
        #endregion Public methods
    }
}
