/*
 * Presents a start and a stop ServiceInformation as one record. Action, identity, name, provider,
 * session and time come from the stop record when there is one, and from the start record
 * otherwise. Settings are read only from the start record. The execution summary is read only from
 * the stop record, and a placeholder summary with undefined status is used when there is no stop
 * record. Every setter is empty, so the values can only change through the two wrapped records.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Windows.RouteNavigatorModule.Services
{
    [Serializable]
    internal class AggregatedServiceInformation : ServiceInformation
    {
        private readonly ServiceInformation start;
        private readonly ServiceInformation stop;

        /// <summary>
        /// Either argument may be null, but every getter that reads Information needs at least one
        /// of them to be non-null.
        /// </summary>
        public AggregatedServiceInformation(ServiceInformation start, ServiceInformation stop)
        {
            this.start = start;
            this.stop = stop;
        }

        #region ServiceInformation

        public override ServiceAction Action
        {
            get { return Information.Action; }
            // Writes are ignored here and in the other overridden setters, so the value always
            // follows the wrapped record.
            protected set { }
        }

        public override ServiceIdentity CompositeIdentity
        {
            get { return Information.CompositeIdentity; }
            protected set { }
        }

        public override System.Collections.Generic.IEnumerable<Property> ServiceSettings
        {
            get
            {
                // With no start record, an empty list is returned instead of null, so callers can
                // always enumerate it.
                if (start != null)
                    return start.ServiceSettings;
                return new List<Property>();
            }
        }

        public override object GetSetting(string propertyName)
        {
            if (start != null)
                return start.GetSetting(propertyName);
            return null;
        }

        public override ServiceIdentity Identity
        {
            get { return Information.Identity; }
            protected set { }
        }

        public override Name Name
        {
            get { return Information.Name; }
            protected set { }
        }

        public override ProviderCompoundIdentity ProviderInstanceIdentity
        {
            get { return Information.ProviderInstanceIdentity; }
            protected set { }
        }

        public override Label ProviderLabel
        {
            get { return Information.ProviderLabel; }
        }

        public override ServiceExecutionSummary ServiceExecutionSummary
        {
            get
            {
                if (stop != null)
                    return stop.ServiceExecutionSummary;
                // Without a stop record, the placeholder takes its identity from the start record,
                // so start must be set in this case.
                return new NoExecutionSummary(Information.Identity);
            }
            protected set { }
        }

        public override int SessionIdentity
        {
            get { return Information.SessionIdentity; }
            protected set { }
        }

        public override UtcTime UtcTime
        {
            get { return Information.UtcTime; }
            protected set { }
        }

        #endregion

        private ServiceInformation Information
        {
            // Stop takes priority over start, so with both set, Name is the stop record's Name.
            get { return stop ?? start; }
        }

        [Serializable]
        private class NoExecutionSummary : ServiceExecutionSummary
        {
            public NoExecutionSummary(ServiceIdentity identity)
                : base(identity, ServiceStatus.Undefined)
            {
                // The single property keeps a "Channels" entry visible to readers of the summary
                // even when no run data exists.
                AddProperty("Channels", "No data");
            }
        }
    }
}
