using System;
using System.Collections.Generic;
using System.Text;

namespace NORRIRA.Decoder.Framework
{
    /// <summary>
    /// Holds the state and history of a decoder.
    /// </summary>
    /// <remarks>
    /// Use DecoderHistoricalState during a decode process 
    /// in order to store and retreive values common to multiple messages and frames. It is 
    /// important that the long living DecoderHistoricalState instance is not held by the 
    /// short living messages during the decode process, because the DecoderHistoricalState 
    /// will then not be garbage collected after completion of the side effect or 
    /// post processing. This may in turn lead to valuable memory not being collected.
    /// </remarks>
    public partial class DecoderHistoricalState : IDecoderHistoricalValueExtractor
    {
        private Dictionary<DecoderHistoricalValueType, bool> boolMap;
        private Dictionary<DecoderHistoricalValueType, int> intMap;
        private Dictionary<DecoderHistoricalValueType, IDecoderHistoricalValueContainer> valueMap;
        private bool p;

        /// <summary>
        /// Initializes a new instance of the <see cref="DecoderHistoricalState" /> class with empty maps.
        /// </summary>
        public DecoderHistoricalState()
        {
            boolMap = new Dictionary<DecoderHistoricalValueType, bool>();
            intMap = new Dictionary<DecoderHistoricalValueType, int>();
            valueMap = new Dictionary<DecoderHistoricalValueType, IDecoderHistoricalValueContainer>();
        }

        /// <summary>
        /// Indicates whether the historical state has been changed or not.
        /// </summary>
        /// <value>
        ///   <c>true</c> if a value has been set or removed; otherwise, <c>false</c>.
        /// </value>
        public bool Updated
        {
            get { return p; }
            private set { p = value; }
        }

        /// <summary>
        /// Compares all values of the current instance with another instance. If all values matches the historical states are considered equal.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns>True if the object is a DecodeHistoricalState and all hold the same value, otherwise false.</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {


                return false;
            }

            if (GetType() != obj.GetType())
            {
                return false;
            }

            var rhs = obj as DecoderHistoricalState;

            return ContainerEquals(rhs.boolMap, boolMap) && ContainerEquals(rhs.intMap, intMap) && ContainerEquals(rhs.valueMap, valueMap);
        }

        /// <summary>
        /// Return the hash of the object.
        /// </summary>
        /// <returns>
        /// The hash of the object.
        /// </returns>
        public override int GetHashCode()
        {
            return boolMap.GetHashCode() ^ intMap.GetHashCode() ^ valueMap.GetHashCode() ^ Updated.GetHashCode();
        }

        /// <summary>
        /// Creates a copy of the current instance.
        /// </summary>
        /// <returns>The newly cretaed copy.</returns>
        public DecoderHistoricalState Clone()
        {
            return new DecoderHistoricalState { boolMap = boolMap, intMap = intMap, valueMap = valueMap, Updated = false };
        }

        /// <summary>
        /// Updates the specified type of value for the decode history.
        /// </summary>
        /// <param name="ie">The information element that value is describing.</param>
        /// <param name="value">The value to set.</param>
        public void SetValue(DecoderHistoricalValueType ie, int value)
        {
            MakeUnique();
            Updated = true;
            intMap[ie] = value;
        }

        /// <summary>
        /// Updates the specified type of value for the decode history.
        /// </summary>
        /// <param name="ie">The information element that value is describing.</param>
        /// <param name="value">The value to set.</param>
        public void SetValue(DecoderHistoricalValueType ie, bool value)
        {
            MakeUnique();
            Updated = true;
            boolMap[ie] = value;
        }

        /// <summary>
        /// Updates the specified type of value for the decode history.
        /// </summary>
        /// <param name="ie">The information element that value is describing.</param>
        /// <param name="value">The value to set.</param>
        public void SetValue(DecoderHistoricalValueType ie, IDecoderHistoricalValue value)
        {
            // Note: Do not use null as a value since its not known wheter this means remove or allert
            if (value != null)
            {
                MakeUnique();
                Updated = true;
                valueMap[ie] = value.CurrentValueContainer;
            }
        }

        /// <summary>
        /// Gets the value of the specified information element. If none is found the specified default value is used.
        /// </summary>
        /// <param name="ie">The information element to find.</param>
        /// <param name="defaultValue">The default value to use in case the information element is not found in the historical information.</param>
        /// <returns>The value of the information if it is found, otherwise the default value.</returns>
        public int GetValueOrDefault(DecoderHistoricalValueType ie, int defaultValue)
        {
            int value = defaultValue;

            if (GetValue(ie, out value))
            {
                return value;
            }

            return defaultValue;
        }

        /// <summary>
        /// Gets the value of the specified information element. If none is found the specified default value is used.
        /// </summary>
        /// <param name="ie">The information element to find.</param>
        /// <param name="defaultValue">The default value to use in case the information element is not found in the historical information.</param>
        /// <returns>The value of the information if it is found, otherwise the default value.</returns>
        public bool GetValueOrDefault(DecoderHistoricalValueType ie, bool defaultValue)
        {
            bool value = defaultValue;

            if (!GetValue(ie, out value))
            {
                return defaultValue;
            }

            return value;
        }

        /// <summary>
        /// Gets the value of the specified information element. If none is found the specified default value is used.
        /// </summary>
        /// <param name="ie">The information element to find.</param>
        /// <param name="defaultValue">The default value to use in case the information element is not found in the historical information.</param>
        /// <returns>The value of the information if it is found, otherwise the default value.</returns>
        public IDecoderHistoricalValue GetValueOrDefault(DecoderHistoricalValueType ie, IDecoderHistoricalValue defaultValue)
        {
            IDecoderHistoricalValue value = defaultValue;

            if (!GetValue(ie, out value))
            {
                return defaultValue;
            }

            return value;
        }

        /// <summary>
        /// Updates the specified type of value for the decode history. If the history contains a same value that value is returned.
        /// </summary>
        /// <param name="ie">The information element that value is describing.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>
        /// True if a value was updated and false if an old value was returned.
        /// </returns>
        public bool UpdateValue(DecoderHistoricalValueType ie, bool value)
        {
            bool oldValue = false;
            bool updated = true;

            if (GetValue(ie, out oldValue))
            {
                if (oldValue == value)
                {
                    updated = false;
                }
                else
                {
                    MakeUnique();
                    Updated = true;
                    SetValue(ie, value);
                }
            }
            else
            {
                MakeUnique();
                Updated = true;
                SetValue(ie, value);
            }

            return updated;
        }

        /// <summary>
        /// Updates the specified type of value for the decode history. If the history contains a same value that value is returned.
        /// </summary>
        /// <param name="ie">The information element that value is describing.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>
        /// True if a value was updated and false if an old value was returned.
        /// </returns>
        public bool UpdateValue(DecoderHistoricalValueType ie, int value)
        {
            int oldValue;
            bool updated = false;

            if (GetValue(ie, out oldValue))
            {
                if (value != oldValue)
                {
                    MakeUnique();
                    Updated = true;
                    SetValue(ie, value);
                    updated = true;
                }
            }
            else
            {
                MakeUnique();
                Updated = true;
                SetValue(ie, value);
                updated = true;
            }

            return updated;
        }

        /// <summary>
        /// Updates the specified type of value for the decode history. If the history contains a same value that value is returned.
        /// </summary>
        /// <param name="ie">The information element that value is describing.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>
        /// True if a value was updated and false if an old value was returned.
        /// </returns>
        public bool UpdateValue(DecoderHistoricalValueType ie, IDecoderHistoricalValue value)
        {
            IDecoderHistoricalValue oldValue;
            bool updated = false;

            if (GetValue(ie, out oldValue))
            {
                if (!oldValue.Equals(value))
                {
                    SetValue(ie, value);
                    updated = true;
                }
            }
            else
            {
                SetValue(ie, value);
                updated = true;
            }

            return updated;
        }

        /// <summary>
        /// Removes the specified value from the decoding history.
        /// </summary>
        /// <param name="ie">The information element that value is describing.</param>
        /// <returns>True if the value was found and removed from the specifed decoder history, otherwise false.</returns>
        public bool RemoveValue(DecoderHistoricalValueType ie)
        {
            MakeUnique();
            Updated = true;

            if (boolMap.Remove(ie))
            {
                return true;
            }
            if (intMap.Remove(ie))
            {
                return true;
            }

            return valueMap.Remove(ie);
        }

        /// <summary>
        /// Returns the specified value from the map.
        /// </summary>
        /// <param name="ie">The information element that the value is describing.</param>
        /// <param name="value">The specified value.</param>
        /// <returns>True if the value was retrieved from the map.</returns>
        private bool GetValue(DecoderHistoricalValueType ie, out int value)
        {
            return intMap.TryGetValue(ie, out value);
        }

        /// <summary>
        /// Returns the specified value from the map.
        /// </summary>
        /// <param name="ie">The information element that the value is describing.</param>
        /// <param name="value">The specified value.</param>
        /// <returns>True if the value was retrieved from the map.</returns>
        private bool GetValue(DecoderHistoricalValueType ie, out bool value)
        {
            return boolMap.TryGetValue(ie, out value);
        }

        /// <summary>
        /// Returns the specified value from the map.
        /// </summary>
        /// <param name="ie">The information element that the value is describing.</param>
        /// <param name="value">The specified value.</param>
        /// <returns>True if the value was retrieved from the map.</returns>
        private bool GetValue(DecoderHistoricalValueType ie, out IDecoderHistoricalValue value)
        {
            IDecoderHistoricalValueContainer historicalValue;
            value = valueMap.TryGetValue(ie, out historicalValue) ? historicalValue.CreateCopyOnWriteWrapper() : null;

            return value != null;
        }

        /// <summary>
        /// Copies the maps of the decoder history.
        /// </summary>
        private void MakeUnique()
        {
            var bMap = new Dictionary<DecoderHistoricalValueType, bool>(boolMap);
            var iMap = new Dictionary<DecoderHistoricalValueType, int>(intMap);
            var vMap = new Dictionary<DecoderHistoricalValueType, IDecoderHistoricalValueContainer>(valueMap);

            intMap = iMap;
            boolMap = bMap;
            valueMap = vMap;
        }
    }
}
