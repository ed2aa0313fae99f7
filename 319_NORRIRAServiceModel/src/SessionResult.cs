namespace NORRIRA.ServiceModel
{
    using NORRIRA.Core.Utilities;
    using NORRIRA.DataModel;

    /// <summary>
    /// Represents the result of a certain session and assists in the communications about changes between service executers.
    /// </summary>
    public class SessionResult
    {
        private PropertyCollection propertyCollection;

        /// <summary>
        /// Initializes a new instance of the <see cref="SessionResult"/> class.
        /// </summary>
        public SessionResult()
        {
            this.Properties = new PropertyCollection();
        }

        internal SessionResult(PropertyCollection properties)
        {
            this.Properties = properties;
        }

        /// <summary>
        /// Gets the properties of the result. For internal use only.
        /// </summary>
        protected internal PropertyCollection Properties
        {
            get
            {
                this.OnPrepareProperties();
                return this.propertyCollection;
            }

            private set
            {
                Enforce.ArgumentNotNull(value, "value");
                this.propertyCollection = value;
            }
        }

        /// <summary>
        /// Gets or sets the status the session ended with.
        /// </summary>
        public NORRIRA.Domain.ServiceModel.ServiceStatus ServiceStatus { get; set; }

        /// <summary>
        /// Gets or sets the time the session took.
        /// </summary>
        public System.TimeSpan ProcessTime { get; set; }

        /// <summary>
        /// Called when the properties are going to be prepared, i.e. just before they are used externally.
        /// </summary>
        protected virtual void OnPrepareProperties()
        {
        }

        protected object this[string name]
        {
            get
            {
                return this.propertyCollection[name];
            }

            set
            {
                if (!this.propertyCollection.ContainsProperty(name))
                {
                    this.propertyCollection.Add(name, value);
                }

                this.propertyCollection[name] = value;
            }
        }
    }
}
