using System;
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.OnDevice.State
{
    /// <summary>
    /// Maintains list of currently active service contexts
    /// </summary>
    public class ServiceStates : IDisposableImpl
    {
        #region Fields

        private Dictionary<UInt16, Dictionary<UInt16, BaseState>> services;
        private readonly ITracer tracer;

        #endregion

        #region Constructor    

    	/// <summary>
        /// Constructor for ServiceStates
        /// </summary>
        ///<param name="tracer">Object for registering of component in SubSystem Tracing</param>
        internal ServiceStates(ITracer tracer)
        {
            services = new Dictionary<UInt16, Dictionary<UInt16, BaseState>>();
            this.tracer = tracer;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Adds a new context state into the container
        /// </summary>
        /// <param name="state">Context state to add.</param>
        internal void Add(BaseState state)
        {
            Dictionary<UInt16, BaseState> container;

            if (!services.TryGetValue((UInt16)state.ServiceId, out container))
            {
                container = new Dictionary<UInt16, BaseState>();
                
                services.Add((UInt16)state.ServiceId, container);
            }

            if (!container.ContainsKey((UInt16)state.ContextId))
            {
                container.Add((UInt16)state.ContextId, state);
                tracer.Write("Adding state service={0},context={1}", state.ServiceId.ToString(), state.ContextId.ToString());
            }
            else
            {
                tracer.Write(TraceEventType.Error, "Adding already existing state, disposing old one. Service={0}, context={1}", state.ServiceId.ToString(), state.ContextId.ToString());
                state.Dispose();
            }
        }

        /// <summary>
        /// Gets a service state by a service Id and a Context Id
        /// </summary>
        /// <typeparam name="T">A BaseState implementation</typeparam>
        /// <param name="serviceId">ServiceId to get from</param>
        /// <param name="contextId">ContextId to get from </param>
        /// <returns>The state if found and of type T, otherwise null</returns>
        internal T Get<T>(UInt16 serviceId, UInt16 contextId)
            where T : BaseState
        {
            BaseState ret = null;

            Dictionary<UInt16, BaseState> container;
            if (services.TryGetValue(serviceId, out container))
                container.TryGetValue(contextId, out ret);

            return ret as T;
        }

        /// <summary>
        /// Remove all components
        /// </summary>
        internal void RemoveAll()
        {
            foreach (var container in services)
            {
                foreach (var state in container.Value)
                {
                    if (state.Value != null)
                    {
                        state.Value.Dispose();
                    }
                }
                container.Value.Clear();
            }
            services.Clear();
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Method called when the object is to be disposed of.
        /// </summary>
        /// <param name="disposing">true if objects should be diposed of, false otherwise.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                tracer.Write("Disposing all states.");
                RemoveAll();
            }
        }

        #endregion
    }
}
