/*
 * Describes one detected device: vendor and product identifiers and names, family, device and
 * parent ids, location paths, whether it is predefined, its detect status, and the list of its
 * channels. It is marked serializable. The parameterless constructor sets every string to empty,
 * marks the device predefined, sets the status to None and starts an empty channel list. Equals
 * compares the identity strings, IsPredefinedDevice and the channels element by element in order.
 * Port is computed from Channels, while SerialNumber and MScanPossible are plain settable values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace NORRIRA.Equipment.Framework {
	
	[Serializable()]
	public class DeviceInformation {
        string m_vendorId;
        string m_productId;
        string m_vendor;
        string m_product;
        string m_family;
        string m_deviceId;
        string m_parentDeviceId;
        string m_locationPaths;
        bool m_isPredefinedDevice;
        DetectStatus m_detectStatus;
        IList<DeviceChannelInformation> m_channels;
		public DeviceInformation() {
		    VendorId =
		    ProductId =
		    Vendor =
		    Product =
		    Family =
		    DeviceId =
		    ParentDeviceId =
		    LocationPaths =
                string.Empty;
		    // New instances count as predefined until a caller clears the flag.
		    IsPredefinedDevice = true;
		    DetectStatus = DetectStatus.None;
		    Channels = new List<DeviceChannelInformation>();
		}

        public override bool Equals(object obj) {
            if (null != obj && GetType() == obj.GetType()) {
                // Reference equality is a shortcut here. The type test above already rules out
                // subclasses and makes the cast below non-null.
                if (Object.ReferenceEquals(this, obj)) { return true; }

                var otherDeviceInformation = obj as DeviceInformation;

                // DetectStatus, SerialNumber and MScanPossible take no part, so a device stays
                // equal to another while its detection status changes.
                return DeviceId == otherDeviceInformation.DeviceId
                       && Family == otherDeviceInformation.Family
                       && IsPredefinedDevice == otherDeviceInformation.IsPredefinedDevice
                       && LocationPaths == otherDeviceInformation.LocationPaths
                       && ParentDeviceId == otherDeviceInformation.ParentDeviceId
                       && Product == otherDeviceInformation.Product
                       && ProductId == otherDeviceInformation.ProductId
                       && Vendor == otherDeviceInformation.Vendor
                       && this.VendorId == otherDeviceInformation.VendorId
                       && CompareChannels(otherDeviceInformation.Channels);
            }

            return false;
        }
            
        /// <summary>
        /// Uses the same field-XOR scheme as DeviceChannelInformation. The channel list contributes
        /// only its count, and the detect status is left out, as Equals ignores it.
        /// </summary>
        public override int GetHashCode() {
            int result = 0;
            var sFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly;
            var fieldList = typeof(DeviceInformation).GetFields(sFlags);
            for (int i = 0; i < fieldList.Length; ++i) {
                var fi = fieldList[i];
                var value = fi.GetValue(this);
                if (value == null || fi.FieldType == typeof(DetectStatus)) { continue; }
                // Only the channel list matches this cast, because strings do not implement
                // IList<DeviceChannelInformation>. A device with two channels XORs in 2 whatever
                // those channels hold, so lists that Equals finds equal always give the same
                // contribution.
                var channels = value as IList<DeviceChannelInformation>;
                result ^= channels != null ? channels.Count : value.GetHashCode();
            }
            return result;
        }

        public string VendorId {
            get { return m_vendorId; }
            set {
                m_vendorId = value;
            }
        }

        public string ProductId {
            get { return m_productId; }
            set {
                m_productId = value;
            }
        }

        public string Vendor {
            get { return m_vendor; }
            set {
                m_vendor = value;
            }
        }

        public string Product {
            get { return m_product; }
            set {
                m_product = value;
            }
        }

        public string Family {
            get { return m_family; }
            set {
                m_family = value;
            }
        }

        public string DeviceId {
            get { return m_deviceId; }
            set {
                m_deviceId = value;
            }
        }

        public string ParentDeviceId {
            get { return m_parentDeviceId; }
            set {
                m_parentDeviceId = value;
            }
        }

        public string LocationPaths {
            get { return m_locationPaths; }
            set {
                m_locationPaths = value;
            }
        }

        public bool IsPredefinedDevice {
            get { return m_isPredefinedDevice; }
            set {
                m_isPredefinedDevice = value;
            }
        }

        [DefaultValue(DetectStatus.None)]
        public DetectStatus DetectStatus {
            get { return m_detectStatus; }
            set {
                m_detectStatus = value;
            }
        }

        [XmlIgnore]
        /// <summary>
        /// The VIA detector's (130) view of the device: the channel whose port it opens (the first channel on a named
        /// port; a guess), the serial number it reads (IMEI, else IMSI) and whether the device can scan (AT+MSCAN).
        /// </summary>
        public DeviceChannelInformation Port {
            // Returns null when no channel's PortName converts to a non-empty string. The search
            // follows list order, so reordering Channels can change the result. It throws if
            // Channels is null.
            get { return Channels.FirstOrDefault(channel => !string.IsNullOrEmpty(channel.PortName)); }
        }

        /// <summary>
        /// These are plain auto-properties with no default: SerialNumber starts null and
        /// MScanPossible starts false.
        /// </summary>
        public string SerialNumber { get; set; }

        public bool MScanPossible { get; set; }

        public IList<DeviceChannelInformation> Channels {
            get { return m_channels; }
            set
            {
                m_channels = value;
            }
        }

        /// <summary>
        /// The getter returns a new copy each time, so edits to that copy do not reach Channels.
        /// The setter copies the array into a new growable list. Setting null makes this getter throw.
        /// </summary>
        public DeviceChannelInformation[] ChannelArray {
            get {
                return Channels.ToArray();
            }
            set {
                Channels = value == null ? null : new List<DeviceChannelInformation>(value);
            }
        }

        /// <summary>
        /// Compares position by position, so order matters: channels [A, B] and [B, A] differ, even
        /// though both lists give the same count to the hash. The count test runs first and keeps
        /// otherChannels[i] in range; with counts 2 and 3 it returns false before indexing.
        /// </summary>
        bool CompareChannels(IList<DeviceChannelInformation> otherChannels) {
            return Channels.Count == otherChannels.Count &&
                   !Channels.Where((t, i) => !t.Equals(otherChannels[i])).Any();
        }

	}

}
