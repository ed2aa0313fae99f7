using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Route
{
    /// <summary>
    /// Responsible for merging a number of item generators that each
    /// are ordered by time into a single item generator that also
    /// is ordered by time.
    /// </summary>
    /// <typeparam name="T">The item type.</typeparam>
    /// <seealso cref="NORRIRA.Core.IDisposableImpl" />
    internal class ItemSynchronizer<T> : IDisposableImpl where T : IIdentifiable
    {
        #region Public Instancemembers

        /// <summary>
        /// Gets an enumeration of items in the ascending order of time.
        /// </summary>
        internal IEnumerable<T> Items
        {
            get
            {
                Reset();
                while (MoveNext())
                {
                    yield return Current;
                }
            }
        }

        #endregion

        #region Internal Instance Members

        /// <summary>
        /// Adds an item enumerable to the synchronizer.
        /// </summary>
        /// <param name="enumerable">Enumerable to add.</param>
        internal void Add(IEnumerable<T> enumerable)
        {
            Add(enumerable.GetEnumerator());
        }

        #endregion

        #region IDisposableImpl Members

        /// <summary>
        /// Performs the actual dispose of the object.
        /// </summary>
        /// <param name="disposing">
        /// <see langword="true" />
        /// if the method was called from the
        /// <see cref="IDisposableImpl.Dispose()" />
        /// method;
        /// <see langword="false" />
        /// if the method was called from the destructor.
        /// </param>
        protected override void OnDispose(Boolean disposing)
        {
            if (!disposing)
            {
                return;
            }
            foreach (IEnumerator<T> enumerator in allEnumerators)
            {
                enumerator.Dispose();
            }
            allEnumerators.Clear();
            enumerators.Clear();
            currentEnumerator = null;
        }

        #endregion

        #region Construction and Destruction.

        /// <summary>
        /// Initializes a new instance of the <see cref="ItemSynchronizer{T} "/> class.
        /// </summary>
        public ItemSynchronizer()
        {
            enumerators = new List<IEnumerator<T>>();
            allEnumerators = new List<IEnumerator<T>>();
        }

        #endregion

        #region Private Instance Members

        /// <summary>
        /// Adds a enumerator to the synchronizer.
        /// </summary>
        /// <param name="enumerator">Enumerator to add.</param>
        private void Add(IEnumerator<T> enumerator)
        {
            allEnumerators.Add(enumerator);
        }

        /// <summary>
        /// Advances the enumerator to the next element of the collection.
        /// </summary>
        /// <returns>true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection.</returns>
        private Boolean MoveNext()
        {
            if (currentEnumerator != null)  // Is there a current enumerator?
            {
                Boolean result = currentEnumerator.MoveNext();  // Try move to next item.
                if (!result)  // Cannot move to next item in current enumerator.
                {
                    enumerators.Remove(currentEnumerator);
                    currentEnumerator = null;
                }
            }
            if (currentEnumerator == null)  // Have we determined a non-empty current enumerator.
            {
                if (enumerators.Any())  // Any enumerators left.
                {
                    currentEnumerator = enumerators.First();  // Determine non-empty current enumerator.
                }
            }
            if (currentEnumerator == null)  // Still no non-empty current enumerator.
            {
                return false;  // Return that there is no current item.
            }
            foreach (IEnumerator<T> enumerator in enumerators)  // Iterate all enumerators.
            {
                if (!ReferenceEquals(enumerator, currentEnumerator))  // Check if not current enumerator.
                {
                    T item = enumerator.Current;  // Fetch current item.
                    if (item.UtcTime.Time.Ticks.CompareTo(currentEnumerator.Current.UtcTime.Time.Ticks) < 0)  // Check if item has earlier time than current item.
                    {
                        currentEnumerator = enumerator;  // Save new key enumerator.
                    }
                }
            }
            return true;  // Return that there is a current item.
        }

        /// <summary>
        /// Sets the enumerator to its initial position, which is the first element in the collection.
        /// </summary>
        private void Reset()
        {
            enumerators.Clear();
            foreach (IEnumerator<T> enumerator in allEnumerators.Where(PrepareEnumerator))
            {
                enumerators.Add(enumerator);
            }
        }

        /// <summary>
        /// Gets the element in the collection at the current position of the enumerator.
        /// </summary>
        private T Current
        {
            get
            {
                if (currentEnumerator == null)
                {
                    throw new InvalidOperationException();
                }
                return currentEnumerator.Current;
            }
        }

        /// <summary>
        /// Prepares the enumerator for enumeration.
        /// </summary>
        /// <param name="enumerator">The enumerator.</param>
        /// <returns>
        /// <see langword="true" /> if enumeration can proceed; 
        /// otherwise, <see langword="false" />.
        /// </returns>
        private static Boolean PrepareEnumerator(IEnumerator<T> enumerator)
        {
            Boolean success = true;
            try
            {
                enumerator.Reset();
            }
            catch (InvalidOperationException)
            {
                success = false;
            }
            catch (NotSupportedException)
            {
            }
            if (success)
            {
                success = MoveNext(enumerator);
            }
            return success;
        }

        /// <summary>
        /// Advances the enumerator to the next element of the collection.
        /// </summary>
        /// <param name="enumerator">The enumerator to advance.</param>
        /// <returns>true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection.</returns>
        private static Boolean MoveNext(IEnumerator<T> enumerator)
        {
            Boolean result = false;
            try
            {
                result = enumerator.MoveNext();
            }
            catch (InvalidOperationException)
            {
            }
            return result;
        }

        #endregion

        readonly IList<IEnumerator<T>> enumerators;
        readonly IList<IEnumerator<T>> allEnumerators;
        IEnumerator<T> currentEnumerator;
    }
}
