namespace NORRIRA.Integration.Common.Instrumentation
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.Globalization;

    #endregion

    public class ProviderInstrumentation
    {
        /// <summary>
        /// List of instances that have been initialized.
        /// </summary>
        private readonly List<Tuple<DateTime, object>> initializedInstances = new List<Tuple<DateTime, object>>();

        #region Public Methods
        /// <summary>
        /// Entry point for the provider instrumentation.
        /// </summary>
        /// <param name="source">The calling object.</param>
        /// <returns>A token used when the instance is disposed.</returns>
        public IDisposable Initialize(object source)
        {
            return this.Subscribe(source);
        }

        /// <summary>
        /// Entry point for the label instrumentation.
        /// </summary>
        /// <returns>The async result.</returns>
        public static IAsyncResult LabelChanged()
        {
            return BeginLabelChanged();
        }

        /// <summary>
        /// Entry point for the provider instrumentation.  Method is called when the collection of providers is changed.
        /// </summary>
        /// <returns>The async result.</returns>
        public static IAsyncResult AllProvidersRemoved()
        {
            return BeginAllProvidersRemoved();
        }

        /// <summary>
        /// Records the calling object once.
        /// </summary>
        /// <param name="source">The calling object.</param>
        /// <returns>A token used when the instance is disposed.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoOptimization | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IDisposable Subscribe(object source)
        {
            Tuple<DateTime, object> instance = Tuple.Create<DateTime, object>(DateTime.Now, source);
            if (!this.initializedInstances.Contains(instance))
            {
                this.initializedInstances.Add(instance);
            }
            return this.DisposeInstanceAndRemove(this.initializedInstances);
        }

        /// <summary>
        /// Signals a changed label.
        /// </summary>
        /// <returns>The async result.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoOptimization | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static IAsyncResult BeginLabelChanged()
        {
            string clientTypeName = string.Empty;
            DateTime utilization = DateTime.Now;
            if (clientTypeName.Contains("System, Version="))
            {
                utilization = utilization.Subtract(TimeSpan.FromSeconds(1.0));
                clientTypeName = string.Empty;
            }
            return InternalLabelChanged(clientTypeName, utilization);
        }

        /// <summary>
        /// Signals that all providers were removed.
        /// </summary>
        /// <returns>The async result.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoOptimization | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static IAsyncResult BeginAllProvidersRemoved()
        {
            DateTime responseTime = DateTime.Now;
            object @lock = new object();
            int hashCode = @lock.GetHashCode();
            string message = string.Join(responseTime.ToString(CultureInfo.InvariantCulture), hashCode.ToString(CultureInfo.InvariantCulture));
            return null;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Disposes the resources associated with the calling object.
        /// </summary>
        /// <param name="disposableInstances">The disposable instances list.</param>
        /// <returns>Disposable.</returns>
        private IDisposable DisposeInstanceAndRemove(List<Tuple<DateTime, object>> disposableInstances)
        {
            return null;
        }

        private static IAsyncResult InternalLabelChanged(string clientTypeName, DateTime utilization)
        {
            IAsyncResult result = null;
            return result;
        }

        #endregion

        #region Public Methods with Source Line Numbers

        /// <summary>
        /// Entry point for the label instrumentation.
        /// </summary>
        /// <param name="i">Not used.</param>
        /// <returns>The async result.</returns>
        public static IAsyncResult LabelChanged(int i)
        {
            string clientTypeName = string.Empty;
            DateTime utilization = DateTime.Now;
            if (!clientTypeName.Contains("System, Version="))
            {
                utilization = utilization.Subtract(TimeSpan.FromSeconds(1.0));
                clientTypeName = string.Empty;
            }
            return InternalLabelChanged(clientTypeName, utilization);
        }

        /// <summary>
        /// Entry point for the provider instrumentation.  Method is called when the collection of providers is changed.
        /// </summary>
        /// <param name="i">Not used.</param>
        /// <returns>The async result.</returns>
        public static IAsyncResult AllProvidersRemoved(int i)
        {
            DateTime responseTime = DateTime.Now;
            object @lock = new object();
            int hashCode = @lock.GetHashCode();
            string message = string.Join(responseTime.ToString(CultureInfo.InvariantCulture), hashCode.ToString(CultureInfo.InvariantCulture));
            return null;
        }
        #endregion
    }
}
