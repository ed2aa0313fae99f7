namespace NORRIRA.Integration.Common.Instrumentation
{
    using System;
    using System.Collections.Generic;

    public class SinkInstrumentation
    {
        /// <summary>
        /// Dictionary of instances that have been initialized.
        /// </summary>
        private readonly Dictionary<int, object> initializedInstances = new Dictionary<int, object>();

        /// <summary>
        /// Entry point for the sink instrumentation.
        /// </summary>
        /// <param name="referencedInstance">The calling object.</param>
        /// <returns>A token used when the instance is disposed.</returns>
        public IDisposable Initialize(object referencedInstance)
        {
            return this.Register(referencedInstance);
        }

        /// <summary>
        /// Disposes the resources associated with the calling object.
        /// </summary>
        /// <returns>Disposable.</returns>
        private IDisposable DisposeInstanceAndRemove()
        {
            return null;
        }

        /// <summary>
        /// Entry point for the sink instrumentation.  Refreshes an instance that is already known.
        /// </summary>
        /// <param name="source">The calling object.</param>
        /// <param name="i">Not used.</param>
        /// <returns>A token used when the instance is disposed.</returns>
        public IDisposable Initialize(object source, int i)
        {
            object initializedInstance;
            int key = source.GetHashCode();
            if (initializedInstances.TryGetValue(key, out initializedInstance))
            {
                initializedInstances[key] = source;
            }
            return DisposeInstanceAndRemove();
        }

        /// <summary>
        /// Records the calling object if it is not known yet.
        /// </summary>
        /// <param name="source">The calling object.</param>
        /// <returns>A token used when the instance is disposed.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoOptimization | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IDisposable Register(object source)
        {
            object initializedInstance;
            int key = source.GetHashCode();
            if (!initializedInstances.TryGetValue(key, out initializedInstance))
            {
                initializedInstances[key] = source;
            }
            return this.DisposeInstanceAndRemove();
        }
    }
}
