/*
 * Abstract base for objects that depend on one another as providers and dependents. Both lists are
 * held as weak references, so a collaborator does not keep its partners alive. The base also holds
 * lists of domain resolvers and payloads. The constructor and OnDispose both run
 * RemoveAssociations. Subclasses must implement ProviderChanged, which receives the provider that
 * changed together with its payload.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core;

namespace NORRIRA.Domain.Collaboration
{
	public abstract class Collaborator : IDisposableImpl
	{
        #region Fields

        /// <summary>
        /// WeakReference entries do not stop a provider or dependent from being garbage collected,
        /// so an entry's target can become null while it is still in the list.
        /// </summary>
        private readonly IList<WeakReference> providers;
		private readonly IList<WeakReference> dependents; 
        private readonly IList<DomainResolver> domainResolvers;
        private readonly IList<Payload> payLoads; 

        #endregion

        #region Public Methods

        /// <summary>
        /// Subclasses decide here how to react when a provider they depend upon reports a change.
        /// </summary>
        protected abstract void ProviderChanged(Collaborator provider, Payload payload);

        /// <summary>
		/// Create dependency.
		/// </summary>
		/// <param name="provider">provider</param>
		public void DependUpon(Collaborator provider)
		{
		}

		/// <summary>
		/// Cancel dependency.
		/// </summary>
		/// <param name="provider">Domain</param>
		public void CancelDependency(Collaborator provider)
		{
		}

        internal void Register(DomainResolver domainResolver)
        {
          
        }

	    #endregion

        #region Construction

        /// <summary>
        /// Construct
        /// </summary>
        protected Collaborator()
        {
            // The WatchCat is disposed when the block ends, even if RemoveAssociations throws.
            using (new WatchCat())
            {
                RemoveAssociations();
            }
        }

        /// <summary>
        /// Dispose Impl
        /// </summary>
        /// <param name="disposing"></param>
        protected override void OnDispose(bool disposing)
        {
            // Runs whatever the value of disposing is, so both the explicit dispose path and the
            // finalizer path go through it.
            RemoveAssociations();
        }

        protected void BroadcastChange(Payload payload)
        {
        }

		/// <summary>
		/// Break associations
		/// </summary>
		private void RemoveAssociations()
		{
		}

		#endregion

        #region Private Methods

        private void AddDependent(Collaborator dependent)
        {
        }

        private void RemoveDependent(Collaborator dependent)
        {
        }

        private void AddProvider(Collaborator provider)
        {
        }

        private void RemoveProvider(Collaborator provider)
        {
        }

        /// <summary>
        /// removeDisposed defaults to true, so a caller that passes only the collaborator gets that
        /// behaviour.
        /// </summary>
        private WeakReference ContainsDependent(Collaborator dependent, bool removeDisposed = true)
        {
            return null;
        }

        private WeakReference ContainsProvider(Collaborator provider, bool removeDisposed = true)
        {
            return null;
        }

        private void Publish(Payload payload)
        {
           
        }

        private static WeakReference Contains(IList<WeakReference> collection, Collaborator collaborator,
            bool removeDisposed = true)
        {
            return null;
        }

        #endregion
    }
}
