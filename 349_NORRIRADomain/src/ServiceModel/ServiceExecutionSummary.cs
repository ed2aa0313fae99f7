using NORRIRA.Domain.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.ServiceModel
{
    [Serializable]
    public abstract class ServiceExecutionSummary
    {
        #region Constants

        private const string ExecutionTimeLabel = "ExecutionTime";
        private const string StatusLabel = "Status";
        private const string ServiceIdentityLabel = "ServiceIdentity";

        #endregion

        #region Fields

        private PropertyCollection properties;
        private Dictionary<string, Func<object, string>> propertyFormatters;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the execution time of the grid service.
        /// </summary>
        /// <value>
        /// The execution time of the grid service.
        /// </value>
        public TimeSpan ExecutionTime
        {
            get
            { return (TimeSpan)this[ExecutionTimeLabel]; }
            internal set
            { this[ExecutionTimeLabel] = value; }
        }

        /// <summary>
        /// Gets the status of the service.
        /// </summary>
        /// <value>
        /// The status of the service.
        /// </value>
        public ServiceStatus Status
        {
            get
            { return (ServiceStatus)this[StatusLabel]; }
            internal set
            { this[StatusLabel] = value; }
        }

        /// <summary>
        /// Gets the service identity of the service.
        /// </summary>
        /// <value>
        /// The service identity of the service.
        /// </value>
        public ServiceIdentity ServiceIdentity
        {
            get
            { return (ServiceIdentity)this[ServiceIdentityLabel]; }
            internal set
            { this[ServiceIdentityLabel] = value; }
        }

        /// <summary>
        /// Gets the name of the service.
        /// </summary>
        /// <value>
        /// The name of the service.
        /// </value>
        public string ServiceName
        {
            get
            { return ServiceIdentity.Name(); }
        }

        /// <summary>
        /// Gets the specific property values according to the identifier passed as parameter.
        /// </summary>
        /// <value>
        /// The property based on the specified identifier.
        /// </value>
        public object this[string name]
        {
            get
            { return properties[name]; }
            protected set
            { properties[name] = value; }
        }

        /// <summary>
        /// Gets the collection of properties.
        /// </summary>
        /// <value>
        /// The collection of properties.
        /// </value>
        public IEnumerable<Property> Properties
        {
            get
            { return properties; }
        }

        #endregion

        #region Methods

        #region public

        public override int GetHashCode()
        { return properties.GetHashCode(); }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        { return Equals(obj as ServiceExecutionSummary); }

        /// <summary>
        /// Determines whether the specified <see cref="ServiceExecutionSummary" /> is equal to this instance.
        /// </summary>
        /// <param name="serviceExecutionSummary">The <see cref="ServiceExecutionSummary" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="ServiceExecutionSummary" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(ServiceExecutionSummary serviceExecutionSummary)
        {
            if (serviceExecutionSummary != null)
                return properties.Equals(serviceExecutionSummary.properties);
            return false;
        }


        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.AppendFormat(CultureInfo.CurrentCulture, Resources.ServiceResult_ServiceExecutionResult, ServiceName);
            builder.AppendLine();

            if (Status != ServiceStatus.None)
            {
                builder.AppendFormat(CultureInfo.CurrentCulture, "[{0}]{1}", Status.ToDisplayName(), Environment.NewLine);
            }

            builder.AppendFormat(CultureInfo.CurrentCulture, Resources.Service_ExecutionTimeLabelAndValue, ExecutionTime.ToString(@"hh\:mm\:ss\:ff\:fff", CultureInfo.CurrentCulture), Environment.NewLine);

            var properties = this.Properties.Where(prop =>
                                           prop.Name != ServiceExecutionSummary.ExecutionTimeLabel
                                            && prop.Name != ServiceExecutionSummary.ServiceIdentityLabel
                                            && prop.Name != ServiceExecutionSummary.StatusLabel);

            foreach (Property prop in properties)
            {
                Func<object, string> formatter;

                if (!propertyFormatters.TryGetValue(prop.Name, out formatter))
                { formatter = DefaultPropertyFormatter; }

                if (formatter != null)
                {
                    string text = prop.Value != null ? formatter(prop.Value) : string.Empty;
                    if (text != null)
                    {
                        builder.AppendFormat(CultureInfo.CurrentUICulture, Resources.Service_PropertyLabelAndValue,
                            prop.Name, prop.Value != null ? text : Resources.Service_Null);
                        builder.AppendLine();
                    }
                }
            }

            return builder.ToString();
        }

        public T GetSummary<T>() where T : ServiceExecutionSummary, new()
        {
            var summary = new T();

            summary.properties = properties;
            summary.propertyFormatters = this.propertyFormatters;
            return summary;
        }
        #endregion
        #region protected

        protected internal void SetProperty(object value)
        { properties.Set(value); }

        protected internal void SetProperty(Property value)
        { properties.Set(value); }

        protected internal void SetProperty(string name, object value)
        { properties.Set(name, value); }

        #endregion

        #endregion
        #region Constructors

        protected ServiceExecutionSummary()
        {
            properties = new PropertyCollection();
            propertyFormatters = new Dictionary<string, Func<object, string>>();
            AddProperties();

            ServiceIdentity = ServiceIdentity.None;
            Status = ServiceStatus.None;
        }

        protected ServiceExecutionSummary(ServiceIdentity serviceIdentity, ServiceStatus status)
        {
            properties = new PropertyCollection();
            propertyFormatters = new Dictionary<string, Func<object, string>>();
            AddProperties();

            ServiceIdentity = serviceIdentity;
            Status = status;
        }

        #endregion

        #region Methods

        protected void AddProperty(object value)
        { properties.Add(value); }

        protected void AddProperty(Property value)
        { properties.Add(value); }

        protected void AddProperty(string name, object value)
        { properties.Add(name, value); }

        protected bool TryGetProperty(string name, out object value)
        { return properties.TryGetProperty(name, out value); }

        protected bool ContainsProperty(string name)
        { return properties.ContainsProperty(name); }

        protected void AddPropertyFormatter(string name, Func<object, string> formatter)
        {
            propertyFormatters[name] = formatter;
        }



        #endregion

        #region Auxiliary

        private void AddProperties()
        {
            AddProperty(ExecutionTimeLabel, new TimeSpan());
            AddProperty(StatusLabel, ServiceStatus.None);
            AddProperty(ServiceIdentityLabel, Identity.Empty);
        }

        private string DefaultPropertyFormatter(object obj)
        {
            if (obj != null)
                return obj.ToString();
            return string.Empty;
        }

        #endregion

    }
}
