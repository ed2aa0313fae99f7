/*
 * Copies collections and int-keyed dictionaries into new containers. Elements implementing
 * ICloneable<T> get their own Clone; strings, structs, nullable structs and values marked
 * immutable are copied as they are. Flat sequences come back as read-only wrappers over fresh
 * lists; dictionaries come back as new mutable Dictionary instances. Null elements are kept as
 * null.
 */
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using JetBrains.Annotations;

namespace NORRIRA.DataModel
{
    public static class CloneHelper
    {
        /// <summary>
        /// A null container gives null rather than an empty collection. Each item is cloned in
        /// order. For example, [a, null, b] becomes [a.Clone(), null, b.Clone()].
        /// </summary>
        public static ReadOnlyCollection<T> Clone<T>([CanBeNull] this IEnumerable<T> container) where T : ICloneable<T>
        {
            if (container == null)
                return null;

            var clonedContainer = new List<T>();

            // A value type item can never be null, so only the reference-type branch needs the
            // null check before calling Clone.
            if (typeof(T).IsValueType)
                clonedContainer.AddRange(container.Select(item => item.Clone()));
            else
                clonedContainer.AddRange(container.Select(item => item == null ? item : item.Clone()));

            // The wrapper is over a list that only this method holds, so callers cannot add to or
            // remove from the result.
            return clonedContainer.AsReadOnly();
        }

        public static ReadOnlyCollection<string> CloneStrings(IEnumerable<string> container)
        {
            // Strings are immutable, so copying the references into a new list is enough. A null
            // container makes ToList throw, unlike Clone.
            var clonedContainer = container.ToList();
            
            return clonedContainer.AsReadOnly();
        }

        public static ReadOnlyCollection<T> CloneValueTypes<T>(this IEnumerable<T> container) where T : struct
        {
            var clonedContainer = container.ToList();

            return clonedContainer.AsReadOnly();
        }

        public static ReadOnlyCollection<T?> CloneNullableTypes<T>(IEnumerable<T?> container) where T : struct
        {
            var clonedContainer = container.ToList();

            return clonedContainer.AsReadOnly();
        }

        /// <summary>
        /// Keys are copied as they are. Each value is replaced by its Clone, and a null reference
        /// value stays null. The IReadOnlyDictionary overload below follows the same steps.
        /// </summary>
        public static Dictionary<int, TValue> CloneDictionary<TValue>(IDictionary<int, TValue> container) where TValue : ICloneable<TValue>
        {
            var clonedContainer = new Dictionary<int, TValue>();

            if (typeof(TValue).IsValueType)
                foreach (var pair in container)
                    clonedContainer.Add(pair.Key, pair.Value.Clone());
            else
                foreach (var pair in container)
                    clonedContainer.Add(pair.Key, pair.Value != null ? pair.Value.Clone() : pair.Value);

            return clonedContainer;
        }

        /// <summary>
        /// Keys and values are copied by reference. This is only a full copy when TValue cannot be
        /// changed after creation.
        /// </summary>
        public static Dictionary<int, TValue> CloneDictionaryWithImmutableValues<TValue>(IDictionary<int, TValue> container)
        {
            return container.ToDictionary(
                pair => pair.Key,
                pair => pair.Value);
        }

        public static Dictionary<int, TValue> CloneDictionary<TValue>(IReadOnlyDictionary<int, TValue> container) where TValue : ICloneable<TValue>
        {
            var clonedContainer = new Dictionary<int, TValue>();

            if (typeof(TValue).IsValueType)
                foreach (var pair in container)
                    clonedContainer.Add(pair.Key, pair.Value.Clone());
            else
                foreach (var pair in container)
                    clonedContainer.Add(pair.Key, pair.Value != null ? pair.Value.Clone() : pair.Value);

            return clonedContainer;
        }

        /// <summary>
        /// Keys are shared with the source, not cloned. Each value list is run through Clone and
        /// copied into a new List, so the result's lists can be changed without touching the
        /// source.
        /// </summary>
        public static Dictionary<TValue, List<TValue>> CloneDictionary<TValue>(this IDictionary<TValue, List<TValue>> container) where TValue : ICloneable<TValue>
        {
            return container.ToDictionary(
                pair => pair.Key, 
                pair => new List<TValue>(CloneHelper.Clone(pair.Value)));
        }

        public static Dictionary<TValue, List<TValue>> CloneDictionary<TValue>(IReadOnlyDictionary<TValue, List<TValue>> container) where TValue : ICloneable<TValue>
        {
            return container.ToDictionary(
                pair => pair.Key,
                pair => new List<TValue>(CloneHelper.Clone(pair.Value)));
        }        

        /// <summary>
        /// Strings are immutable, so a new dictionary with the same pairs is a full copy. The same
        /// holds for the struct and nullable-struct variants below.
        /// </summary>
        public static Dictionary<int, string> CloneStringsDictionary(IDictionary<int, string> container)
        {
            return container.ToDictionary(
                pair => pair.Key,
                pair => pair.Value);
        }

        public static Dictionary<int, string> CloneStringsDictionary(IReadOnlyDictionary<int, string> container)
        {
            return container.ToDictionary(
                pair => pair.Key,
                pair => pair.Value);
        }
        
        public static Dictionary<int, TValue> CloneValueTypesDictionary<TValue>(IDictionary<int, TValue> container) where TValue : struct
        {
            return container.ToDictionary(
                pair => pair.Key,
                pair => pair.Value);
        }

        public static Dictionary<int, TValue> CloneValueTypesDictionary<TValue>(IReadOnlyDictionary<int, TValue> container) where TValue : struct
        {
            return container.ToDictionary(
                pair => pair.Key,
                pair => pair.Value);
        }

        public static Dictionary<int, TValue?> CloneNullableValueTypesDictionary<TValue>(IDictionary<int, TValue?> container) where TValue : struct
        {
            return container.ToDictionary(
                pair => pair.Key,
                pair => pair.Value);
        }

        public static Dictionary<int, TValue?> CloneNullableValueTypesDictionary<TValue>(IReadOnlyDictionary<int, TValue?> container) where TValue : struct
        {
            return container.ToDictionary(
                pair => pair.Key,
                pair => pair.Value);
        }
    }
}
