/*
 * Stores one debug key with an on/off flag, and both are written as XML attributes when
 * serialized.
 */
using System;
using System.Xml.Serialization;

using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Settings
{
    [Serializable]
    public class DebugInformationKeySetting
    {
        DebugInformationKey key;
        bool enabled;
        /// <summary>
        /// The parameterless constructor, which XML serialization needs, gives the None key, and
        /// every chained constructor that omits the flag leaves it false.
        /// </summary>
        public DebugInformationKeySetting() : this(DebugInformationKey.None) { }
        public DebugInformationKeySetting(DebugInformationKey key) : this(key, false) { }
        public DebugInformationKeySetting(DebugInformationKey key, bool enabled) 
        {
            Key = key;
            Enabled = enabled;
        }
        [XmlAttribute]
        public DebugInformationKey Key
        {
            get { return key; }
            set { key = value; }
        }
        [XmlAttribute]
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }
    }
}
