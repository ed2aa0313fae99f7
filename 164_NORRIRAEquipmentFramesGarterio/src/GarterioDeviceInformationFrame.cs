/*
 * Carries a device's identity and version details plus a list of sub-module blocks as a
 * binary-serialized frame. The base class handles the shared header, and Serialize and Deserialize
 * then write or read this frame's fields in one fixed order. SerializeSize must add up exactly the
 * bytes Serialize writes. Properties have internal setters, so outside code reads the values while
 * this assembly fills them during deserialization. Strings and the block list go through
 * ObjectFrameSerializationHelper, whose encoding sets their byte cost.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Garterio.Enums;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Garterio
{
    [Serializable]
    [CLSCompliant(false)]
    public class GarterioDeviceInformationFrame : GarterioApiObjectFrame
    {
        /// <summary>
        /// A frame of this kind at the default version; its fields are set by the sender or read by Deserialize.
        /// </summary>
        public GarterioDeviceInformationFrame()
            : base(MessageIdentity.GarterioDeviceInformation, DefaultVersion)
        {
        }

        private int deviceId;
        private string serialNumber;
        private string hardwareVersion;
        private string dspVersion;
        private string hardwareUpdateDate;
        private string dspUpdateDate;
        private List<GarterioSubModuleBlock> subModuleBlock;
        
        public int DeviceId
        {
          get
          {
            return this.deviceId;
          }
          internal set
          {
            this.deviceId = value;
          }
        }
        
        public string SerialNumber
        {
          get
          {
            return this.serialNumber;
          }
          internal set
          {
            this.serialNumber = value;
          }
        }
        
        public string HardwareVersion
        {
          get
          {
            return this.hardwareVersion;
          }
          internal set
          {
            this.hardwareVersion = value;
          }
        }
        
        public string DSPVersion
        {
          get
          {
            return this.dspVersion;
          }
          internal set
          {
            this.dspVersion = value;
          }
        }

        public string HardwareUpdateDate
        {
          get
          {
            return this.hardwareUpdateDate;
          }
          internal set
          {
            this.hardwareUpdateDate = value;
          }
        }
        
        public string DSPUpdateDate
        {
          get
          {
            return this.dspUpdateDate;
          }
          internal set
          {
            this.dspUpdateDate = value;
          }
        }
        
        /// <summary>
        /// Reads Count from SubModuleBlock, so the list must be assigned first, by deserialization
        /// or the internal setter.
        /// </summary>
        public int SubModuleBlockCount
        {
          get
          {
            return SubModuleBlock.Count;
          }
        }
        
        public List<GarterioSubModuleBlock> SubModuleBlock
        {
          get
          {
            return subModuleBlock;
          }
          internal set
          {
            subModuleBlock = value;
          }
        }
        
        /// <summary>
        /// Version passed to the base constructor; Deserialize compares the stream's own version
        /// against Version_1_0.
        /// </summary>
        internal static Version DefaultVersion
        {
          get
          {
            return SerializeVersion.Version_1_0;
          }
        }
        
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
          // The base header comes first in the stream, so it must be consumed before this frame's
          // own fields.
          base.Deserialize(input, serializedVersion);
          BinaryReader binaryReader = new BinaryReader(input);
          // A stream older than 1.0 skips every field here, leaving DeviceId at 0 and the strings
          // and list null.
          if (serializedVersion >= SerializeVersion.Version_1_0)
          {
            // Read order must mirror Serialize exactly: a 4-byte int, five strings, then the block
            // list. Swapping any two would assign bytes to the wrong fields.
            DeviceId = binaryReader.ReadInt32();
            SerialNumber = ObjectFrameSerializationHelper.DeserializeString(input);
            HardwareVersion = ObjectFrameSerializationHelper.DeserializeString(input);
            DSPVersion = ObjectFrameSerializationHelper.DeserializeString(input);
            HardwareUpdateDate = ObjectFrameSerializationHelper.DeserializeString(input);
            DSPUpdateDate = ObjectFrameSerializationHelper.DeserializeString(input);
            // The helper drives the list read and calls GarterioSubModuleBlock.Deserialize for
            // each element on the same reader.
            SubModuleBlock = ObjectFrameSerializationHelper.DeserializeList(binaryReader, (Func<BinaryReader, GarterioSubModuleBlock>) (reader => GarterioSubModuleBlock.Deserialize(binaryReader)));
          }
        }
        
        protected override void Serialize(Stream output)
        {
          // The base header is written first so the reading side can consume it before these
          // fields.
          base.Serialize(output);
          BinaryWriter binaryWriter = new BinaryWriter(output);
          // DeviceId is written as a raw 4-byte integer, matching the 4 counted in SerializeSize.
          binaryWriter.Write(DeviceId);
          ObjectFrameSerializationHelper.Serialize(output, SerialNumber);
          ObjectFrameSerializationHelper.Serialize(output, HardwareVersion);
          ObjectFrameSerializationHelper.Serialize(output, DSPVersion);
          ObjectFrameSerializationHelper.Serialize(output, HardwareUpdateDate);
          ObjectFrameSerializationHelper.Serialize(output, DSPUpdateDate);
          ObjectFrameSerializationHelper.Serialize(binaryWriter, SubModuleBlock, (Action<BinaryWriter, GarterioSubModuleBlock>) ((writer, item) => item.Serialize(binaryWriter)));
        }
        
        protected override int SerializeSize
        {
          get
          {
            // The total is the base size, plus 4 bytes for DeviceId, plus each string's size from
            // the helper, plus the list size summed from each block's SerializeSize. A field added
            // to Serialize needs its bytes added here too.
            return base.SerializeSize + 4 + ObjectFrameSerializationHelper.SerializeSize(SerialNumber) + ObjectFrameSerializationHelper.SerializeSize(HardwareVersion) + ObjectFrameSerializationHelper.SerializeSize(DSPVersion) + ObjectFrameSerializationHelper.SerializeSize(HardwareUpdateDate) + ObjectFrameSerializationHelper.SerializeSize(DSPUpdateDate) + ObjectFrameSerializationHelper.SerializeSize(SubModuleBlock, (Func<GarterioSubModuleBlock, int>) (item => item.SerializeSize()));
          }
        }
    }
}
