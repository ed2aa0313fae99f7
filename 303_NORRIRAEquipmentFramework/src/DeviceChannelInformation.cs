/*
 * Describes one channel of a device: its category, identifiers, port and friendly names, parent
 * device, detect mode and volatility. The class is marked serializable. The parameterless
 * constructor gives every string property an empty value and gives the name properties fresh
 * instances rather than null. Equals compares all nine properties, and GetHashCode walks the
 * declared fields by reflection.
 */
using System;
using System.ComponentModel;

namespace NORRIRA.Equipment.Framework {
    [Serializable()]
    public class DeviceChannelInformation {
        string m_description;
        string m_channelCategory;
        DetectMode m_detectMode;
        string m_instanceId;
        NORRIRA.DataModel.PortName m_portName;
        NORRIRA.DataModel.FriendlyName m_friendlyName;
        string m_deviceClass;
        string m_parentDeviceIdentity;
        bool m_isVolatile;
        public DeviceChannelInformation() {
            Description =
            ChannelCategory =
            InstanceId =
            DeviceClass =
            ParentDeviceIdentity =
                string.Empty;
            DetectMode = DetectMode.EnableDetection; 
            PortName = new NORRIRA.DataModel.PortName();
            FriendlyName = new NORRIRA.DataModel.FriendlyName();
        }

        public override bool Equals(object obj) {
            // The exact-type test means a subclass instance never equals a base instance, and it
            // guarantees that the cast below is non-null.
            if (null == obj || GetType() != obj.GetType()) { return false; }
            // The class declares no == operator, so this compares references, as a shortcut for
            // the same instance.
            if (this == obj) { return true; }
            var otherDeviceInformation = obj as DeviceChannelInformation;
            // String properties compare by value with ==, so null and empty differ: a channel
            // whose InstanceId is null does not equal a default-constructed one.
            return ChannelCategory == otherDeviceInformation.ChannelCategory &&
                Description == otherDeviceInformation.Description &&
                this.DetectMode == otherDeviceInformation.DetectMode &&
                DeviceClass == otherDeviceInformation.DeviceClass &&
                FriendlyName == otherDeviceInformation.FriendlyName &&
                InstanceId == otherDeviceInformation.InstanceId &&
                PortName == otherDeviceInformation.PortName &&
                IsVolatile == otherDeviceInformation.IsVolatile &&
                ParentDeviceIdentity == otherDeviceInformation.ParentDeviceIdentity;
        }


        /// <summary>
        /// XORs together the hash of every non-null field declared in this class, found
        /// by reflection, so new fields are included automatically. Two fields holding the same
        /// value cancel out, since h ^ h == 0.
        /// </summary>
        public override int GetHashCode() {
            int result = 0;
            var sFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly;
            // Reflection runs on every call, and DeclaredOnly limits the list to fields declared
            // in this class. Each boxed value adds its own hash: an enum the hash of its
            // underlying value, and a bool 1 for true and 0 for false. Toggling only IsVolatile
            // therefore flips the lowest bit.
            var fieldList = typeof(DeviceChannelInformation).GetFields(sFlags);
            for (int i = 0; i < fieldList.Length; ++i) {
                var fi = fieldList[i];
                var value = fi.GetValue(this);
                // A null field contributes nothing, the same as a field whose hash is 0.
                if (value == null) { continue; }
                result ^= value.GetHashCode();
            }
            return result;
        }

        public string Description {
            get { return m_description; }
            set {
                m_description = value;
            }
        }

        public string ChannelCategory {
            get { return m_channelCategory; }
            set {
                m_channelCategory = value;
            }
        }

        public DetectMode DetectMode {
            get { return m_detectMode; }
            set {
                m_detectMode = value;
            }
        }

        public string InstanceId {
            get { return m_instanceId; }
            set {
                m_instanceId = value;
            }
        }

        public NORRIRA.DataModel.PortName PortName {
            get { return m_portName; }
            set {
                m_portName = value;
            }
        }

        public NORRIRA.DataModel.FriendlyName FriendlyName
        {
            get { return m_friendlyName; }
            set {
                m_friendlyName = value;
            }
        }

        public string DeviceClass {
            get { return m_deviceClass; }
            set {
                m_deviceClass = value;
            }
        }

        public string ParentDeviceIdentity {
            get { return m_parentDeviceIdentity; }
            set {
                m_parentDeviceIdentity = value;
            }
        }

        /// <summary>
        /// DefaultValue is metadata only and does not set the field, which starts false anyway.
        /// XmlSerializer uses it to omit the element when the value is false.
        /// </summary>
        [DefaultValue(false)]
        public bool IsVolatile
        {
            get { return m_isVolatile; }
            set {
                m_isVolatile = value;
            }
        }

    }

}
