/*
 * Exposes a device information frame as a message. Each property casts Frame to
 * GarterioDeviceInformationFrame and returns its value on every read, with nothing cached.
 * CreateMessage passes the incoming frame through ObjectFrameHelpers.CheckFrame before
 * construction. SubModuleType builds one display string from the frame's sub module blocks.
 */
using System;
using System.ComponentModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Garterio;
using NORRIRA.Equipment.Frames.Garterio.Enums;
using NORRIRA.Equipment.Frames.Garterio.Items;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Garterio
{
    [Serializable]
    [MessageAttribute(MessageIdentity.GarterioDeviceInformationMessage)]
    [ParentMessageAttribute(typeof(GarterioObjectMessage))]
    [DisplayName("Device Information")]
    public class GarterioDeviceInformationMessage : GarterioObjectMessage
    {
        public int DeviceId
        {
            get { return ((GarterioDeviceInformationFrame)(Frame)).DeviceId; }
        }

        public string SerialNumber
        {
            get { return ((GarterioDeviceInformationFrame)(Frame)).SerialNumber; }
        }

        public string HardwareVersion
        {
            get { return ((GarterioDeviceInformationFrame)(Frame)).HardwareVersion; }
        }

        public string DSPVersion
        {
            get { return ((GarterioDeviceInformationFrame)(Frame)).DSPVersion; }
        }

        public string HardwareUpdateDate
        {
            get { return ((GarterioDeviceInformationFrame)(Frame)).HardwareUpdateDate; }
        }

        public string DSPUpdateDate
        {
            get { return ((GarterioDeviceInformationFrame)(Frame)).DSPUpdateDate; }
        }

        public int SubModuleBlockCount
        {
            get { return ((GarterioDeviceInformationFrame)(Frame)).SubModuleBlockCount; }
        }

        /// <summary>
        /// Rebuilt on each read. Each sub module adds its type name, a colon and its band names
        /// joined by commas, with no separator between sub modules. For a block of type T with
        /// bands A and B, the inner loop yields "A, B, ", the last two characters are cut, and the
        /// entry becomes "T: A, B". A block with no bands adds just "T: ", and no blocks at all
        /// gives an empty string.
        /// </summary>
        public string SubModuleType
        {
            get
            {
                string subModuleType = string.Empty;

                foreach (GarterioSubModuleBlock subModule in ((GarterioDeviceInformationFrame)(Frame)).SubModuleBlock)
                {
                    subModuleType += ExtendsSubModuleTypes.StringValue((SubModuleTypes)subModule.SubModuleType) +
                                     ": ";
                    string frequencyBand = string.Empty;
                    foreach (int frequencyBandEnum in subModule.FrequencyBand)
                    {
                        // Each raw integer from FrequencyBand is cast to FrequencyBands only to
                        // look up its display text.
                        int index = frequencyBandEnum;
                        frequencyBand += ExtendsFrequencyBands.StringValue((FrequencyBands) index) + ", ";
                    }

                    // The guard keeps Remove from running on an empty band string, where Length -
                    // 2 would be negative.
                    if (frequencyBand.Length >= 2)
                    {
                        frequencyBand = frequencyBand.Remove(frequencyBand.Length - 2);
                    }
                    subModuleType += frequencyBand;
                }

                return subModuleType;
            }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new GarterioDeviceInformationMessage(identity, ObjectFrameHelpers.CheckFrame<GarterioDeviceInformationFrame>(frame as ObjectFrame));
        }

        protected GarterioDeviceInformationMessage(MessageIdentity identity, ObjectFrame frame) : base(identity, frame)
        {
        }
    }
}
