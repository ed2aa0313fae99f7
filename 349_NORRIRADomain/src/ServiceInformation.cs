/*
 * Abstract base for a radio-produced service record that takes part in the IIdentifiable type
 * tests. It answers true only to IsServiceInformation and false to the message and information
 * element checks. Derived classes supply the identities, session, time, name, action, settings and
 * execution summary. This class adds fixed producer and radio technology values, a hash-based
 * IdentityValue and a typed view of the summary.
 */
using System;

using System.Collections.Generic;


using NORRIRA.Core.Serialization;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain
{
    namespace ServiceModel
    {
        [Serializable()]
        public abstract class ServiceInformation : IIdentifiable
        {
            public abstract ProviderCompoundIdentity ProviderInstanceIdentity
            {
                get; protected internal set;
            }

            public ProducerIdentity ProducerIdentity
            {
                get
                {
                    return ProducerIdentity.Radio;
                }
            }

            public abstract int SessionIdentity
            {
                get; protected set;
            }

            public abstract UtcTime UtcTime
            {
                get; protected set;
            }

            public int IdentityValue
            {
                get
                {
                    // Casting to Object still calls the overriding GetHashCode of Identity, so
                    // equal identities give the same value; a null Identity throws here.
                    int result = ((Object)this.Identity).GetHashCode();
                    return result;
                }
            }

            public abstract ServiceIdentity Identity
            {
                get; protected set;
            }

            public abstract Name Name
            {
                get; protected set;
            }

            public abstract ServiceIdentity CompositeIdentity
            {
                get; protected set;
            }

            public abstract ServiceAction Action
            {
                get; protected set;
            }

            public abstract Label ProviderLabel
            {
                get;
            }

            public bool IsMessage()
            {
                return false;
            }

            public bool IsMessage(MessageIdentity identity)
            {
                return false;
            }

            public bool IsInformationElement()
            {
                return false;
            }

            public bool IsInformationElement(InformationElementIdentity identity)
            {
                return false;
            }

            public bool IsServiceInformation()
            {
                return true;
            }

            public bool IsServiceInformation(ServiceIdentity identity)
            {
                // Relies on the == operator of ServiceIdentity; if that operator is not
                // overloaded, this compares references.
                return this.Identity == identity;
            }

            public RadioTechnology RadioTechnologies
            {
                get
                {
                    return RadioTechnology.Unknown;
                }
            }

            public abstract ServiceExecutionSummary ServiceExecutionSummary
            {
                get; protected set;
            }

            public T GetServiceExecutionSummary<T>() where T : ServiceExecutionSummary, new()
            {
                // When the stored summary already is a T, it is returned as is; otherwise
                // GetSummary<T> is asked to produce one, for example when a derived summary type
                // is requested from a base summary.
                T summary = this.ServiceExecutionSummary as T;
                if (summary == null)
                {
                    summary = this.ServiceExecutionSummary.GetSummary<T>();
                }
                return summary;
            }

            public abstract object GetSetting(string propertyName);

            public abstract IEnumerable<Property> ServiceSettings
            {
                get;
            }

            public virtual object this[string name]
            {
                get
                {
                    // For any name the base record returns null; derived classes may override the
                    // indexer.
                    return null;
                }
                protected set
                {
                    
                }
            }
        }    
    }
}
