/*
 * Counts the identities syncing on a route and switches the loader's throttling with a gap between
 * the on and off points. Throttling starts when the count goes above 4, which is at the fifth
 * identity. It stops when the count falls below 3, which is at two or fewer. Counts of 3 or 4
 * leave the state unchanged.
 */
using System;
using NORRIRA.Core;
using NORRIRA.Domain;
using NORRIRA.Domain.Route;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Route
{
	public class Throttle : IThrottle
	{
		private const int UpperLimit = 4;
		private const int LowerLimit = 3;
		private readonly List<Identity> syncIdentities;
		private readonly object syncRoot;

		/// <summary>
		/// The <see cref="Loader"/> that is throttled.
		/// </summary>
		private readonly Loader loader;

		/// <summary>
		/// The identity of the route.
		/// </summary>
		private readonly Identity routeIdentity;
		private bool throttled;

		public int Threshold
            {
				get
				{
                    return syncIdentities.Count;
				}
            }

		public Identity Identity { get { return routeIdentity; } }

		public bool Throttled { get { return throttled; } private set { throttled = value; } }

		internal Throttle(Identity identity, Loader loader)
		{
			syncIdentities = new List<Identity>(5);
			syncRoot = new object();
			routeIdentity = identity;
			this.loader = loader;
		}

		public IThrottle AddSyncIdentity(Identity identity)
		{
			lock (syncRoot)
			{
			    // A duplicate identity is counted again, and DoThrottle runs inside the lock, so
			    // the check and the switch happen together.
			    syncIdentities.Add(identity);
				if (!Throttled && syncIdentities.Count > UpperLimit)
				{
					Throttled = true;
					loader.DoThrottle(true);
				}
			}
            return this;
		}

		public IThrottle RemoveSyncIdentity(Identity identity)
		{
			lock (syncRoot)
			{
				// Only the first matching entry is removed, and an identity that is not in the
				// list changes nothing.
				syncIdentities.Remove(identity);
				if (Throttled && syncIdentities.Count < LowerLimit)
				{
					Throttled = false;
					loader.DoThrottle(false);
				}
			}
			return this;
		}
	}
}
