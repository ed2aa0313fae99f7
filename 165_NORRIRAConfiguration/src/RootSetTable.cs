using System;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Configuration
{
    /// <summary> Represents a singleton lookup for all current, existing PersistentSettingsSet root objects. When flattening the tables,
    /// every hierarchy found from the XML files deserialization is different in hash code than the hierarchy initially
    /// given to the flattening method. The singleton lookup is used to find the set being created by the XML deserialization 
    /// before resolving parent references. </summary>
    /// <remarks> CROSS DESKTOP APPLICATION SINGLETON </remarks>
    internal sealed class RootSetTable
    {
        #region RootSetTable 

        static readonly RootSetTable OneAndOnlyInstance = new RootSetTable();


        Dictionary<Type, List<WeakReference>> rootSets;


        /// <summary> Gets the only RootSetHash instance. </summary>
        public static RootSetTable Instance { get { return OneAndOnlyInstance; } }

        /// <summary> Adds a PersistentSettingsSet root to be managed when it is the default set for its concrete type. </summary>
        /// <param name="root"> The PersistentSettingsSet root to track. </param>
        /// <returns> True if the root had been added, false otherwise. </returns>
        public bool AddRootSet(PersistentSettingsSet root)
        {
            bool rootHashAdded = false;
            if (root.IsDefaultSet)
            {
                lock (rootSets)
                {
                    Type key = root.GetType();
                    List<WeakReference> value;
                    if (!rootSets.TryGetValue(key, out value) )
                    {
                        value = new List<WeakReference>();
                        rootSets.Add(key, value);
                    }
                    if ( !value.Any( s => s.IsAlive && object.ReferenceEquals(s.Target, root) ) )
                        value.Add(new WeakReference(root));
                    rootHashAdded = true;
                }
            }
            if(rootHashAdded)
                return true;
            else
                return false;
        }

        /// <summary> Removes a PersistentSettingsSet root that, when destroyed, is added into the hash code lookup. </summary>
        /// <param name="root"> The PersistentSettingsSet root to remove from tracking. </param>
        public void RemoveRootSet(PersistentSettingsSet root)
        {
            if (root.IsDefaultSet)
            {
                lock (rootSets)
                {
                    Type rootType = root.GetType();
                    List<WeakReference> existing;
                    if (rootSets.TryGetValue(rootType, out existing))
                    {
                        WeakReference reference = existing.Find(s => s.IsAlive && object.ReferenceEquals(s.Target, root));
                        existing.Remove(reference);
                        if (existing.Count == 0)
                            rootSets.Remove(rootType);
                    }
                }
            }
        }

        /// <summary> Given a PersistentSettingsSet root return all the other sets of the same type </summary>
        /// <param name="root"> The root to compare aginst. </param>
        /// <returns> All the other sets of the same type as the given root. </returns>
        public IEnumerable<PersistentSettingsSet> GetSets(PersistentSettingsSet root)
        {
            if (root == null)
                throw new ArgumentNullException("root");
            Type rootType = root.GetType();
            List<PersistentSettingsSet> results = new List<PersistentSettingsSet>();
            lock (rootSets)
            {
                List<WeakReference> existing;
                if (rootSets.TryGetValue(rootType, out existing))
                {
                    List<WeakReference> roots =
                        existing.Where(s => s.IsAlive).ToList();
                    rootSets[rootType] = roots;
                    
                    results = roots.Select(s => s.Target as PersistentSettingsSet).ToList();
                }
            }
            return results;
        }

        /// <summary> Used for unit testing.  Wipe out the table so it does not span tests. </summary>
        internal void UnitTestOnlyResetRootSet()
        {
            rootSets = new Dictionary<Type, List<WeakReference>>();
        }

        #endregion

        #region Object

        RootSetTable()
        {
            rootSets = new Dictionary<Type, List<WeakReference>>();
        }


        #endregion
    }
}
