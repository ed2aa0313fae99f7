namespace NORRIRA.Core.Trace
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using Microsoft.Practices.EnterpriseLibrary.Logging;

    /// <summary>
    /// Implements ITracer with application context.
    /// </summary>
    public class TracerWithContext : ITracer
    {
        #region Member Variables

        /// <summary>
        /// The service provider label resolver
        /// </summary>
        private readonly Func<string> serviceProviderLabelResolver;

        /// <summary>
        /// The service session identity
        /// </summary>
        private readonly int serviceSessionIdentity;

        /// <summary>
        /// The trace category
        /// </summary>
        private readonly TraceCategory traceCategory;

        /// <summary>
        /// The service provider label in field.
        /// </summary>
        private string serviceProviderLabelInField; 
        #endregion

        #region Public Methods

        /// <summary>
        /// Writes the specified format.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="arguments">The arguments.</param>
        public void Write(string format, params object[] arguments)
        {
            this.Write(TraceEventType.Verbose, format, arguments);
        }

        /// <summary>
        /// Writes the specified severity.
        /// </summary>
        /// <param name="severity">The severity.</param>
        /// <param name="format">The format.</param>
        /// <param name="arguments">The arguments.</param>
        public void Write(TraceEventType severity, string format, params object[] arguments)
        {
            this.Write(this.traceCategory, severity, format, arguments);
        }

        /// <summary>
        /// Writes the specified severity.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <param name="severity">The severity.</param>
        /// <param name="format">The format.</param>
        /// <param name="arguments">The arguments.</param>
        public void Write(TraceCategory category, TraceEventType severity, string format, params object[] arguments)
        {
            try
            {
                var traceEntry = new TraceEntry
                {
                    Message = string.Format(CultureInfo.InvariantCulture, format, arguments),

                    Categories = { category.ToString() },
                        ExtendedProperties = new Dictionary<string, object>()
                };

                if (this.ServiceProviderLabel != null)
                {
                    traceEntry.ServiceProviderLabel = this.ServiceProviderLabel;
                }
                else if (this.serviceProviderLabelResolver != null)
                {
                    try
                    {
                        var label = this.serviceProviderLabelResolver();
                        if (label != null)
                            traceEntry.ServiceProviderLabel = label;
                    }
                    catch (Exception)
                    {
                        traceEntry.ServiceProviderLabel = string.Empty;
                    }
                }

                traceEntry.ServiceSessionIdentity = this.serviceSessionIdentity;
                traceEntry.Severity = (System.Diagnostics.TraceEventType)(severity);
                Tracer.Write(traceEntry, typeof(TracerWithContext));
            }
            catch (Exception ex)
            {
                ReportTraceFailure(ex, format);
            }
        }

        /// <summary>
        /// Creates the derived tracer with a new trace category but the same provider.
        /// </summary>
        /// <param name="newTraceCategory">The trace category for the new tracer.</param>
        /// <returns>An <see cref="ITracer"/> object with the trace category specified.</returns>
        public ITracer CreateDerivedTracer(TraceCategory newTraceCategory)
        {
            return new TracerWithContext(newTraceCategory, this.ServiceProviderLabel, this.serviceSessionIdentity);
        }

        #endregion Public Methods

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TracerWithContext"/> class.
        /// </summary>
        /// <param name="traceCategory">The trace category.</param>
        /// <param name="serviceProviderLabel">The service provider label.</param>
        /// <param name="serviceSessionIdentity">The service session identity.</param>
        public TracerWithContext(TraceCategory traceCategory, string serviceProviderLabel, int serviceSessionIdentity)
        {
            this.traceCategory = traceCategory;
            this.ServiceProviderLabel = serviceProviderLabel;
            this.serviceSessionIdentity = serviceSessionIdentity;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TracerWithContext"/> class.
        /// </summary>
        /// <param name="traceCategory">The trace category.</param>
        /// <param name="serviceProviderLabelResolver">The service provider label resolver.</param>
        public TracerWithContext(TraceCategory traceCategory, Func<string> serviceProviderLabelResolver)
        {
            this.traceCategory = traceCategory;
            this.serviceProviderLabelResolver = serviceProviderLabelResolver;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the service provider label.
        /// </summary>
        /// <value>The service provider label.</value>
        public string ServiceProviderLabel
        {
            get
            {
                return this.serviceProviderLabelInField;
            }

            set
            {
                this.serviceProviderLabelInField = value;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Reports trace entry failures using trace file.
        /// </summary>
        /// <param name="originatingFailure">The originating exception.</param>
        /// <param name="format">the format in which message to be displayed.</param>
        private static void ReportTraceFailure(Exception originatingFailure, string format)
        {
            var traceEntry = new TraceEntry();
            traceEntry.Message = string.Format(
                CultureInfo.InvariantCulture,
                "Failure attempting to log trace entry! Pattern: {0}. Originating exception: \"{1}\".",
                format,
                originatingFailure);

            traceEntry.ExtendedProperties = new Dictionary<string, object>();
            traceEntry.Categories.Add(TraceCategory.Core.ToString());
            traceEntry.Severity = System.Diagnostics.TraceEventType.Error;
            Tracer.Write(traceEntry, typeof(TracerWithContext));
        }

        #endregion Methods
    }
}
