using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Key attributes for WCDMA finger data (Scrambling code, Uarfcn, Finger Index)
    /// </summary>
    public class WcdmaFingerKey
    {
        public WcdmaFingerKey(short uarfcnIndex, short scramblingCodeIndex, byte fingerIndex)
        {
                UarfcnIndex = uarfcnIndex;
                ScramblingCodeIndex = scramblingCodeIndex;
                FingerIndex = fingerIndex;
        }
        /// <summary>
        /// Unique identifier of the Uarfcn
        /// </summary>
        public short UarfcnIndex { get; private set; }
        /// <summary>
        /// Unique identifier of the ScramblingCode
        /// </summary>
        public short ScramblingCodeIndex { get; private set; }
        /// <summary>
        /// Unique identifier of the Finger Index
        /// </summary>
        public byte FingerIndex { get; private set; }

          /// <summary>
          /// Utility method for filling a dictionary using a fixed set of values for WCDMA finger attributes
          /// </summary>
          /// <typeparam name="TValue">Type of the values to store in the dictionary</typeparam>
          /// <param name="descriptor">Informaiton Element Descriptor definition</param>
          /// <param name="samples">Values and figer attributes to fill the dictionary with</param>
          /// <returns>A dictionary containing the passed in finger values</returns>
          public static IDictionary<int, TValue> AppendValuesToDictionary<TValue>(InformationElementDescriptor descriptor, IEnumerable<System.Tuple<WcdmaFingerKey, TValue>> samples)
          {
              // samples is enumerated twice, once to size the dictionary and once to fill it, so a
              // lazy sequence must yield the same items both times. Add throws ArgumentException
              // when two samples map to the same key, such as two samples with the same Uarfcn,
              // scrambling code and finger index.
              Dictionary<int, TValue> dictionary = new Dictionary<int, TValue>(samples.Count());
              int key;
              foreach (var sample in samples)
              {
                  key = GetKey(descriptor, sample.Item1);
                  dictionary.Add(key, sample.Item2);
              }
              return dictionary;
          }

          /// <summary>
          /// Appends the passed in values to the returnValue dictionary and checks if the values
          /// held by the current dictionary are equal to the passed in values.
          /// </summary>
          /// <typeparam name="TValue">Type of the values to store in the dictionary, must implement IComparable</typeparam>
          /// <param name="descriptor">Informaiton Element Descriptor definition</param>
          /// <param name="newValues">Values and figer attributes to fill the dictionary with</param>
          /// <param name="currentDictionary">Current Values in the dictionary to check against</param>
          /// <param name="returnValue">Dictionary the new values are added to</param>
          /// <returns>bool, True indicates the current values are equal to the new values, else False is returned</returns>
          public static bool AppendValueToDictionaryAndCheckIfEqual<TValue>(
              InformationElementDescriptor descriptor, 
              IDictionary<int, TValue> currentDictionary,
              IEnumerable<System.Tuple<WcdmaFingerKey, TValue>> newValues,
              IDictionary<int, TValue> returnValue) where TValue : IComparable
          {

              // This starts false when there is no current dictionary or the counts differ. Equal
              // counts plus every new key found with an equal value means both hold the same
              // entries.
              bool returnVal = currentDictionary != null && 
                  currentDictionary.Count == newValues.Count();

              int key;
              // newValues is counted and indexed on every pass, so it must yield the same items in
              // the same order each time it is enumerated.
              for(int index = 0; index < newValues.Count(); index++)
              {
                  var value = newValues.ElementAt(index);
                  key = GetKey(descriptor, value.Item1);

                  // Once returnVal is false, the && stops before ContainsKey, which keeps a null
                  // currentDictionary from being dereferenced.
                  returnVal &= returnVal && currentDictionary.ContainsKey(key)
                      && currentDictionary[key].CompareTo(value.Item2) == 0;

                  // Every new value is added whether or not it matched, so returnValue ends up
                  // holding all of newValues. A repeated key throws with the earlier values
                  // already added.
                  returnValue.Add(key, value.Item2);
              }

              return returnVal;
          }

          /// <summary>
          /// Appends the passed in values to the returnValue dictionary and checks if the values
          /// held by the current dictionary are equal to the passed in values.
          /// </summary>
          /// <typeparam name="TValue">Type of the values to store in the dictionary, must implement IComparable</typeparam>
          /// <param name="newValues">Values and figer attributes to fill the dictionary with</param>
          /// <param name="currentDictionary">Current Values in the dictionary to check against</param>
          /// <param name="returnValue">Dictionary the new values are added to</param>
          /// <returns>bool, True indicates the current values are equal to the new values, else False is returned</returns>
          public static bool AppendValueToDictionaryAndCheckIfEqual<TValue>(
              IDictionary<int, TValue> currentDictionary,
              IEnumerable<System.Tuple<int, TValue>> newValues,
              IDictionary<int, TValue> returnValue) where TValue : IComparable
          {
              bool returnVal = currentDictionary != null && 
                  currentDictionary.Count == newValues.Count();

              int key;
              for(int index = 0; index < newValues.Count(); index++)
              {
                  var value = newValues.ElementAt(index);
                  // Keys are taken as given here, so they must be computed the same way as the
                  // keys already in currentDictionary.
                  key = value.Item1;

                  returnVal &= returnVal && currentDictionary.ContainsKey(key)
                      && currentDictionary[key].CompareTo(value.Item2) == 0;
                  returnValue.Add(key, value.Item2);
              }

              return returnVal;
          }        
          /// <summary>
          /// Gets a single key value (hash) based on the tuple of Uarfcn index, Scrambling Code index and Finger index
          /// </summary>
          /// <param name="descriptor">Uarfcn, Scrambling Code Mapping Information Element Descriptor</param>
          /// <param name="sample">WCDMA finger sample info</param>
          /// <returns>Single key value a represents all key attributes of the keyed combination</returns>
          private static int GetKey(InformationElementDescriptor descriptor, WcdmaFingerKey sample)
          {
              // The coordinate order is Uarfcn, scrambling code, finger. Keys only match across
              // dictionaries built with the same descriptor and this order.
              var keyAttributes = new int[]
              {
                  sample.UarfcnIndex,
                  sample.ScramblingCodeIndex,
                  sample.FingerIndex
              };

              return descriptor.CalculateKeyFromMultidimensionalCoordinate(keyAttributes);
          }
    }
}
