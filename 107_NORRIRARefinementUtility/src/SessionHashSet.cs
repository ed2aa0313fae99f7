/*
 * Keeps a set of session ids for the given services, with a mode in which every id counts as 0
 * because the logs carry no session ids. The first Start notice from a watched service fixes that
 * mode for the object's life: a session id of 0, or a UMTSODM producer, turns it on. In that mode
 * Add, Remove and Contains all map ids to 0, so the set acts as one flag, and a stop-like notice
 * clears it. Ids added before the first Start are stored unmapped.
 */
namespace NORRIRA.Refinement.Utility
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;

    public partial class SessionHashSet
    {
        private readonly HashSet<int> hashSet;

        private readonly ServiceIdentity[] serviceIdentities;

        /// <summary>
        /// Only the constructor that takes a ProducerIdentity sets this; the others leave it at its
        /// default.
        /// </summary>
        private readonly ProducerIdentity producerIdentity;

        private bool isOdmLogfileWithoutSessionIdInSessionReports;

        private bool isOldLogfileWithoutSessionIdInSessionReports;

        /// <summary>
        /// Set by the first Start and never reset, so later Starts only check that they agree with
        /// the mode.
        /// </summary>
        private bool initiated;

        public SessionHashSet(ServiceIdentity serviceIdentity)
        {
            this.hashSet = new HashSet<int>();
            this.serviceIdentities = new[] { serviceIdentity };
        }

        public SessionHashSet(ProducerIdentity producerIdentity, params ServiceIdentity[] serviceIdentities)
        {
            this.hashSet = new HashSet<int>();
            this.producerIdentity = producerIdentity;
            // ToArray copies the params array, so later changes to the caller's array do not
            // change the watched services.
            this.serviceIdentities = serviceIdentities.ToArray();
        }

        public SessionHashSet(ServiceIdentity serviceIdentity, params ServiceIdentity[] serviceIdentities)
        {
            this.hashSet = new HashSet<int>();
            // The first identity goes ahead of the rest, so both arguments together form the
            // watched list.
            var temporaryList = new List<ServiceIdentity> { serviceIdentity };
            temporaryList.AddRange(serviceIdentities);
            this.serviceIdentities = temporaryList.ToArray();
        }

        /// <summary>
        /// Only a Start from a watched service acts, by fixing the mode. Stop, Change and Set are
        /// ignored here, unwatched services are ignored entirely, and any other action throws.
        /// </summary>
        public void OnServiceStartInformation(ServiceInformation serviceInformation)
        {
            if (this.serviceIdentities.Contains(serviceInformation.Identity))
            {
                var sessionId = serviceInformation.SessionIdentity;
                switch (serviceInformation.Action)
                {
                    case ServiceAction.Start:
                        this.Initialize(sessionId);
                        break;
                    case ServiceAction.Stop:
                    case ServiceAction.Change:
                    case ServiceAction.Set:
                        // do nothing
                        break;
                    default:
                        throw new ArgumentException("Invalid ServiceAction: " + serviceInformation.Action);
                }
            }
        }

        /// <summary>
        /// Mirrors the start handler: Stop, Change and Set from a watched service drop that
        /// session, while Start is ignored.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Ignore for now")]
        public void OnServiceStopInformation(ServiceInformation serviceInformation)
        {
            if (this.serviceIdentities.Contains(serviceInformation.Identity))
            {
                var sessionId = serviceInformation.SessionIdentity;
                switch (serviceInformation.Action)
                {
                    case ServiceAction.Start:
                        // do nothing
                        break;
                    case ServiceAction.Stop:
                    case ServiceAction.Change:
                    case ServiceAction.Set:
                        this.Cleanup(sessionId);
                        break;
                    default:
                        throw new ArgumentException("Invalid ServiceAction: " + serviceInformation.Action);
                }
            }
        }

        public void Add(int sessionIdentity)
        {
            this.hashSet.Add(this.UpdatedSessionId(sessionIdentity));
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "suppress for now")]
        public void Remove(int sessionIdentity)
        {
            this.hashSet.Remove(this.UpdatedSessionId(sessionIdentity));
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "suppress for now")]
        public int Count()
        {
            return this.hashSet.Count;
        }

        public bool Contains(int sessionIdentity)
        {
            return this.hashSet.Contains(this.UpdatedSessionId(sessionIdentity));
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "suppress for now")]
        public void Clear()
        {
            this.hashSet.Clear();
        }

        /// <summary>
        /// In id-less mode Add(5) and Add(7) both store 0, so Count gives 1 and Contains(9) is
        /// true.
        /// </summary>
        private int UpdatedSessionId(int sessionIdentity)
        {
            if (this.isOldLogfileWithoutSessionIdInSessionReports || this.isOdmLogfileWithoutSessionIdInSessionReports)
            {
                return 0;
            }

            return sessionIdentity;
        }

        private void Initialize(int sessionIdentity)
        {
            if (!this.initiated)
            {
                this.isOldLogfileWithoutSessionIdInSessionReports = sessionIdentity == 0;
                this.isOdmLogfileWithoutSessionIdInSessionReports = this.producerIdentity == ProducerIdentity.UMTSODM;
                this.initiated = true;

                if (this.isOldLogfileWithoutSessionIdInSessionReports)
                {
                    // If exactly one id was added before the mode was known, it is swapped for 0,
                    // the single key the id-less mode uses. With any other count the stored ids
                    // stay as they are.
                    if (this.hashSet.Count == 1)
                    {
                        this.hashSet.Clear();
                        this.Add(sessionIdentity);
                    }
                }
            }
            else
            {
                // this shouldn't occur
                if (this.isOldLogfileWithoutSessionIdInSessionReports != (sessionIdentity == 0))
                {
                    // Reached when a later Start disagrees with the first about whether the
                    // session id is 0. Only that is compared, not the producer flag.
                    throw new System.InvalidOperationException("Mixed ODM logs with and without sessionId in session reports");
                }
            }
        }

        /// <summary>
        /// In the normal mode only the given session is removed. In id-less mode every id was
        /// stored as 0, so the whole set is cleared.
        /// </summary>
        private void Cleanup(int sessionIdentity)
        {
            if (!this.isOldLogfileWithoutSessionIdInSessionReports && !this.isOdmLogfileWithoutSessionIdInSessionReports)
            {
                this.hashSet.Remove(sessionIdentity);
            }
            else
            {
                this.hashSet.Clear();
            }
        }
    }
}
