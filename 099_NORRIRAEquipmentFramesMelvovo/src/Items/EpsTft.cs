/*
 * Holds an EPS traffic flow template, made of an operation code and three read-only lists, and
 * converts it to and from a binary stream; its setters are internal. Deserialize reads a two-byte
 * version header and then, for versions at or above SerializeVersion.Version_1_0, reads the
 * operation code and the three lists in a fixed order. Serialize writes the same sequence, and
 * SerializeSize must add up exactly the bytes Serialize writes. The three count properties are
 * computed from the list lengths and are never stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [Serializable]
    [DisplayName("EPS Traffic Flow Template")]
    [CLSCompliant(false)]
    public class EpsTft : SerializableItem
    {
        /// <summary>
        /// Version written as the two header bytes. The constructor always sets it to
        /// SerializeVersion.Version_1_0, so an item read from an older stream is written back with
        /// that version, not with the one it was read with.
        /// </summary>
        private Version currentVersion;

        /// <summary>
        /// EPS TFT Operation Code
        /// </summary>
        private EpsTftOperationCode epsTftOperationCode;

        /// <summary>
        /// EPS Authorization Token Flow ID Sets List
        /// </summary>
        private ReadOnlyCollection<EpsAuthTokenFlowIdSets> epsAuthTokenFlowIdSetsList;

        /// <summary>
        /// EPS Packet Filter ID List
        /// </summary>
        private ReadOnlyCollection<byte> epsPacketFilterIdList;

        /// <summary>
        /// EPS Packet Filters List
        /// </summary>
        private ReadOnlyCollection<EpsPacketFilter> epsPacketFilterList;

        /// <summary>
        /// Stores the list references as given, with no copying or null checks. The count
        /// properties call Count on them, so each list must be non-null or those properties throw.
        /// </summary>
        public EpsTft(EpsTftOperationCode epsTftOperationCode, ReadOnlyCollection<EpsAuthTokenFlowIdSets> epsAuthTokenFlowIdSetsList, ReadOnlyCollection<byte> epsPacketFilterIdList, ReadOnlyCollection<EpsPacketFilter> epsPacketFilterList)
        {
            this.currentVersion = SerializeVersion.Version_1_0;
            this.EpsTftOperationCode = epsTftOperationCode;
            this.EpsAuthTokenFlowIdSetsList = epsAuthTokenFlowIdSetsList;
            this.EpsPacketFilterIdList = epsPacketFilterIdList;
            this.EpsPacketFilterList = epsPacketFilterList;
        }

        [DisplayName("EPS TFT Operation Code")]
        public EpsTftOperationCode EpsTftOperationCode
        {
            get
            {
                return this.epsTftOperationCode;
            }
            internal set
            {
                this.epsTftOperationCode = value;
            }
        }

        /// <summary>
        /// Derived from the list length. The byte cast keeps only the low 8 bits, so 300 sets would
        /// report 44.
        /// </summary>
        [DisplayName("EPS Number of Authorization Token Flow ID Sets")]
        public byte EpsNumberOfAuthTokenFlowIdSets
        {
            get
            {
                return (byte)this.EpsAuthTokenFlowIdSetsList.Count;
            }
        }

        [DisplayName("EPS Authorization Token Flow ID Sets List")]
        public ReadOnlyCollection<EpsAuthTokenFlowIdSets> EpsAuthTokenFlowIdSetsList
        {
            get
            {
                return epsAuthTokenFlowIdSetsList;
            }
            internal set
            {
                epsAuthTokenFlowIdSetsList = value;
            }
        }

        /// <summary>
        /// Derived from EpsPacketFilterIdList in the same way, with the same byte cast.
        /// </summary>
        [DisplayName("EPS Number of Packet Filter IDs")]
        public byte EpsNumberOfPacketFilterIds
        {
            get
            {
                return (byte)this.EpsPacketFilterIdList.Count;
            }
        }

        [DisplayName("EPS Packet Filter ID List")]
        public ReadOnlyCollection<byte> EpsPacketFilterIdList
        {
            get
            {
                return epsPacketFilterIdList;
            }
            internal set
            {
                epsPacketFilterIdList = value;
            }
        }

        [DisplayName("EPS Number of Packet Filters")]
        public byte EpsNumberOfPacketFilters
        {
            get
            {
                return (byte)this.EpsPacketFilterList.Count;
            }
        }

        [DisplayName("EPS Packet Filter List")]
        public ReadOnlyCollection<EpsPacketFilter> EpsPacketFilterList
        {
            get
            {
                return epsPacketFilterList;
            }
            internal set
            {
                epsPacketFilterList = value;
            }
        }

        /// <summary>
        /// Reads fields in exactly the order Serialize writes them. When the version header is
        /// below SerializeVersion.Version_1_0, no further bytes are read, and the item gets
        /// EpsTftOperationCodeNoTftOperation and three empty lists.
        /// </summary>
        internal static EpsTft Deserialize(BinaryReader reader)
        {
            byte serializeMajorVersion = reader.ReadByte();
            byte serializeMinorVersion = reader.ReadByte();
            Version version = new Version(serializeMajorVersion, serializeMinorVersion);

            EpsTftOperationCode epsTftOperationCode = EpsTftOperationCode.EpsTftOperationCodeNoTftOperation;
            ReadOnlyCollection<EpsAuthTokenFlowIdSets> _EpsAuthTokenFlowIdSetsList = new List<EpsAuthTokenFlowIdSets>().AsReadOnly();
            ReadOnlyCollection<byte> _EpsPacketFilterIdList = new List<byte>().AsReadOnly();
            ReadOnlyCollection<EpsPacketFilter> _EpsPacketFilterList = new List<EpsPacketFilter>().AsReadOnly(); 
            if (version >= SerializeVersion.Version_1_0)
            {
                // The operation code travels as a 4-byte Int32 and is cast to the enum as-is, so a
                // number with no named member is kept unchanged.
                epsTftOperationCode = (EpsTftOperationCode)reader.ReadInt32();
                _EpsAuthTokenFlowIdSetsList = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => EpsAuthTokenFlowIdSets.Deserialize(binaryReader)).AsReadOnly();
                // Each packet filter ID is read as one raw byte per list element.
                _EpsPacketFilterIdList = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => binaryReader.ReadByte()).AsReadOnly();
                _EpsPacketFilterList = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => EpsPacketFilter.Deserialize(binaryReader)).AsReadOnly(); 
            }
            return new EpsTft
            (
                epsTftOperationCode,
                _EpsAuthTokenFlowIdSetsList,
                _EpsPacketFilterIdList,
                _EpsPacketFilterList
            );
        }

        /// <summary>
        /// Writes the header bytes first, then the op code as an Int32, then the three lists.
        /// Changing this order or any element encoding needs matching changes in Deserialize and
        /// SerializeSize.
        /// </summary>
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            writer.Write((int)this.epsTftOperationCode);
            ObjectFrameSerializationHelper.Serialize(writer, this.epsAuthTokenFlowIdSetsList, (binaryWriter, item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize(writer, this.epsPacketFilterIdList, (binaryWriter, item) => binaryWriter.Write(item));
            ObjectFrameSerializationHelper.Serialize(writer, this.epsPacketFilterList, (binaryWriter, item) => item.Serialize(binaryWriter));
        }

        /// <summary>
        /// Must equal the bytes Serialize writes. That is 2 header bytes, plus 4 for the op code,
        /// plus each list's size as counted by the helper, with 1 byte per packet filter ID. For
        /// example, with two filter IDs the ID list adds 2 bytes for its elements on top of
        /// whatever the helper counts for the list itself.
        /// </summary>
        internal override int SerializeSize()
        {
            return
             + 2 // currentVersion
             + 4 // this.epsTftOperationCode
             + ObjectFrameSerializationHelper.SerializeSize(this.epsAuthTokenFlowIdSetsList, item => item.SerializeSize())
             + ObjectFrameSerializationHelper.SerializeSize(this.epsPacketFilterIdList, item =>  1)
             + ObjectFrameSerializationHelper.SerializeSize(this.epsPacketFilterList, item => item.SerializeSize())
            ;
        }
    }
}
