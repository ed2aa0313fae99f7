using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// For storing session specific information eg. Statistic or state.
    /// Session 0 is reserved for "on device mode" for legacy dataobjects and will be used when sessionidentity equals 0.
    /// Session 0 Will only be used for producer ONDEVICE.
    /// 
    /// Note that is collection of ValueTypes null variable will not be allowed.
    /// </summary>
    /// <remarks>This class is dependent on well implemented dataobjects in order
    /// to work properly. Please see examples for dataobjects with proper usage of logging (from) and logging (until) in order
    /// to increase quality of identifing memory leaks.
    /// 
    /// Testcases to cover sessionless logfiles can not fail. (ODM and OLD)
    /// 
    /// </remarks>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix", Justification = "Ignore")]
    public partial class SessionDictionary<T>
    {
        private readonly Dictionary<int, T> dictionary;
        private readonly ServiceIdentity[] serviceIdentities;
        private readonly ProducerIdentity producerIdentity;
        private bool initiated;
        private bool isOldLogfileWithoutSessionIdInSessionReports;
        private bool isOdmLogfileWithoutSessionIdInSessionReports;

        public SessionDictionary(ServiceIdentity serviceIdentity)
            : this(ProducerIdentity.UNKNOWN, serviceIdentity)
        {
            
        }

        /// <summary>
        /// Constructor that should be used with all V18-23 (ONDEVICE OLD) dataobjects in order to
        /// get a correct SessionId = 0. DO NOT Add multiple logfileproducers serviceidentities because value from old logfiles will 
        /// be used unless producer identity is provided in the constructor. Please see other constructors.
        /// </summary>
        /// <param name="producerIdentity"></param>
        /// <param name="serviceIdentity"></param>
        public SessionDictionary(ProducerIdentity producerIdentity, ServiceIdentity serviceIdentity)
        {
            this.producerIdentity = producerIdentity;
            this.dictionary = new Dictionary<int, T>();
            this.serviceIdentities = new[] { serviceIdentity };
        }

        public SessionDictionary(ServiceIdentity serviceIdentity, params ServiceIdentity[] serviceIdentities)
            : this(ProducerIdentity.UNKNOWN, serviceIdentity, serviceIdentities)
        {
            
        }

        /// <summary>
        /// Constructor that should be used with all V18-23 (ONDEVICE OLD) dataobjects in order to
        /// get a correct SessionId = 0. DO NOT MIX logfileproducers serviceidentities because value from old logfiles will 
        /// be used unless producer identity is provided in the constructor. Please see other constructors.
        /// </summary>
        /// <param name="producerIdentity"></param>
        /// <param name="serviceIdentity"></param>
        /// <param name="serviceIdentities"></param>
        public SessionDictionary(ProducerIdentity producerIdentity, ServiceIdentity serviceIdentity, params ServiceIdentity[] serviceIdentities)
        {
            this.producerIdentity = producerIdentity;
            this.dictionary = new Dictionary<int, T>();

            var list = new List<ServiceIdentity> { serviceIdentity };
            list.AddRange(serviceIdentities);
            this.serviceIdentities = list.ToArray();
        }

        public void OnServiceStartInformation(ServiceInformation serviceInformation)
        {
            if (this.serviceIdentities.Contains(serviceInformation.Identity))
            {

                switch (serviceInformation.Action)
                {
                    case ServiceAction.Start:
                        this.Initialize(serviceInformation.SessionIdentity);
                        return;
                    case ServiceAction.Stop:
                    case ServiceAction.Idle:
                    case ServiceAction.Reconfigure:
                        return;
                    default:
                        Tracer.Write(TraceCategory.LogFileRefinement,
                                     TraceEventType.ControlErrorCritical,
                                     "SessionDictionary,OnServiceStartInformation wrong serviceaction '{0}'", serviceInformation.Action);
                        break;
                }
            }
        }
        /// <summary>
        /// Used because of non existing sessionidentity in old datasources.
        /// </summary>
        /// <param name="serviceInformation"></param>
        public void OnServiceStopInformation(ServiceInformation serviceInformation)
        {
            if (this.serviceIdentities.Contains(serviceInformation.Identity))
            {
                switch (serviceInformation.Action)
                {
                    case ServiceAction.Stop:
                    case ServiceAction.Idle:
                        this.Cleanup(serviceInformation.SessionIdentity);
                        return;
                    case ServiceAction.Start:
                    case ServiceAction.Reconfigure:
                        return;
                    default:
                        Tracer.Write(TraceCategory.LogFileRefinement,
                                     TraceEventType.ControlErrorCritical,
                                     "SessionDictionary,OnServiceStartInformation wrong serviceaction '{0}'", serviceInformation.Action);
                        break;
                }
            }
        }

        public void Clear()
        {
            this.dictionary.Clear();
        }

        public void Add(int sessionIdentity, T value)
        {
            this.dictionary.Add(this.UpdatedSessionId(sessionIdentity), value);
        }

        public void Remove(int sessionIdentity)
        {
            this.dictionary.Remove(this.UpdatedSessionId(sessionIdentity));
        }

        public int Count
        {
            get{ return this.dictionary.Count; }
        }

        public double Sum(Func<T, double> summarizeFunction)
        {
            return dictionary.Values.Sum(summarizeFunction);
        }

        public Dictionary<int, T>.ValueCollection Values
        {
            get{ return this.dictionary.Values; }
        }

        public bool TryGetValue(int sessionIdentity, out T value)
        {
            return this.dictionary.TryGetValue(this.UpdatedSessionId(sessionIdentity), out value);
        }

        public T this[int sessionIdentity]
        {
            get
            {
                return this.dictionary[UpdatedSessionId(sessionIdentity)];
            }
            set
            {
                this.dictionary[this.UpdatedSessionId(sessionIdentity)] = value;
            }
        }

        /// <summary>
        /// Helps to determnine that session id is available.
        /// </summary>
        /// <param name="sessionIdentity"></param>
        /// <returns></returns>
        public bool ContainsKey(int sessionIdentity)
        {
            return this.dictionary.ContainsKey(UpdatedSessionId(sessionIdentity));
        }

        private int UpdatedSessionId(int sessionIdentity)
        {
            return (this.isOldLogfileWithoutSessionIdInSessionReports || this.isOdmLogfileWithoutSessionIdInSessionReports) ? 0 : sessionIdentity;
        }

        private void Initialize(int sessionIdentity)
        {
            if (!this.initiated)
            {
                if (sessionIdentity == 0)
                {
                    this.isOldLogfileWithoutSessionIdInSessionReports = true; //First time 0 occured so all coming transport messages subsequently must have 0. If not error.
                }
                this.isOdmLogfileWithoutSessionIdInSessionReports = this.producerIdentity == ProducerIdentity.ODM;
                this.initiated = true;

                if (this.isOldLogfileWithoutSessionIdInSessionReports) //Defaultvalue must be saved in order to be sure that we continue with next session.
                    if (this.dictionary.Count == 1)
                    {
                        T value = this.dictionary.Values.First();
                        this.dictionary.Clear();
                        this.Add(sessionIdentity, value);
                    }
            }
            else
                if(this.isOldLogfileWithoutSessionIdInSessionReports != (sessionIdentity == 0))
                {
                    Tracer.Write(TraceCategory.LogFileRefinement,
                                     TraceEventType.ControlErrorCritical,
                                     "SessionIdentity in service start wrong. " +
                                     "Mixing sessionidentity from old/odm datasources with Qualipoc/ondevice sources ?");

                }
        }

        private void Cleanup(int sessionIdentity)
        {
            if (this.isOldLogfileWithoutSessionIdInSessionReports || this.isOdmLogfileWithoutSessionIdInSessionReports)
            {
                this.dictionary.Clear();
            }

            this.dictionary.Remove(sessionIdentity);
        }
    }
}
