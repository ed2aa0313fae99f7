/*
 * Defines three event frames that extend MelvovoObjectFrame and turn a set of numeric fields to
 * and from binary. Each frame does a round trip the same way: Deserialize lets the base class read
 * its part of the stream first, then reads this class's fields with a BinaryReader, and Serialize
 * does the mirror steps in the same order. SerializeSize adds this class's byte count to the base
 * size, so it must match what Serialize writes. Each class's static constructor sets its current
 * version to Version_1_0. Deserialize reads fields only when the stored version is at least that
 * value.
 */
using System;
using System.IO;
using System.Collections.ObjectModel;
using System.ComponentModel;

using EN = NORRIRA.Equipment.Frames.Melvovo.Enums;

using NORRIRA.DataModel;


namespace NORRIRA.Equipment.Frames.Melvovo.Events
{
    /// <summary>
    /// Holds eight 32-bit values, four signed and four unsigned, which add 32 bytes after the base
    /// frame's data.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class PhyPuschPwrCtrlFrame : MelvovoObjectFrame
    {
        /// <summary>
        /// Runs once, before the first use of the type, so CurrentVersion is always set when it is
        /// read.
        /// </summary>
        static PhyPuschPwrCtrlFrame()
        {
            currentVersion = EN.SerializeVersion.Version_1_0;
        }

        /// <summary>
        /// Static, so every instance of this class shares one value, and each frame class here
        /// keeps its own separate field.
        /// </summary>
        static Version currentVersion;

        #region "Property"

        uint date;
        public uint Date
        {
            get { return date; }
            internal set { date = value; }
        }

        /// <summary>
        /// Signed, so Deserialize reads it with ReadInt32 and Serialize writes it with the int
        /// overload, and negative values survive the round trip.
        /// </summary>
        int fi;
        public int Fi
        {
            get { return fi; }
            internal set { fi = value; }
        }        

        uint deltaTfi;
        public uint DeltaTfi
        {
            get { return deltaTfi; }
            internal set { deltaTfi = value; }
        }

        int poNomPusch;
        public int PoNomPusch
        {
            get { return poNomPusch; }
            internal set { poNomPusch = value; }
        }
        
        int poUePusch;
        public int PoUePusch
        {
            get { return poUePusch; }
            internal set { poUePusch = value; }
        }

        uint pusch;
        public uint Pusch
        {
            get { return pusch; }
            internal set { pusch = value; }
        }       

        uint plTimesAlpha;
        public uint PlTimesAlpha
        {
            get { return plTimesAlpha; }
            internal set { plTimesAlpha = value; }
        }

        int tpcIdx;
        public int TpcIdx
        {
            get { return tpcIdx; }
            internal set { tpcIdx = value; }
        }       

        internal static Version CurrentVersion
        {
            get { return PhyPuschPwrCtrlFrame.currentVersion; }
        }
        #endregion
        #region "Method" 

        /// <summary>
        /// Must run after the base Deserialize, because the stream must already point past the base
        /// frame's fields. If the version is older than 1.0, nothing is read and every property
        /// keeps its default of 0.
        /// </summary>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            BinaryReader reader = new BinaryReader(input);
            if (serializedVersion >= NORRIRA.Equipment.Frames.Melvovo.Enums.SerializeVersion.Version_1_0)
            {
                // The read order and types must match Serialize field for field. Reading even one
                // field out of order or with the wrong width would shift every later value.
                Date = reader.ReadUInt32();
                Fi = reader.ReadInt32();
                DeltaTfi = reader.ReadUInt32();
                PoNomPusch = reader.ReadInt32();
                PoUePusch = reader.ReadInt32();
                Pusch = reader.ReadUInt32();
                PlTimesAlpha = reader.ReadUInt32();
                TpcIdx = reader.ReadInt32();
            }

        }

        /// <summary>
        /// The compiler picks each Write overload from the property's type (uint or int), so each
        /// call writes exactly 4 bytes. This is what SerializeSize counts.
        /// </summary>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter writer = new BinaryWriter(output);
            writer.Write(Date);
            writer.Write(Fi);
            writer.Write(DeltaTfi);
            writer.Write(PoNomPusch);
            writer.Write(PoUePusch);
            writer.Write(Pusch);
            writer.Write(PlTimesAlpha);
            writer.Write(TpcIdx);
        }

        /// <summary>
        /// Eight fields at 4 bytes each give 32 bytes on top of base.SerializeSize. Adding or
        /// removing a field means changing Serialize, Deserialize and this sum together.
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize
                       + 4     // Date,
                       + 4     // fi,
                       + 4     // deltaTfi,
                       + 4     // poNomPusch,
       	               + 4     // poUePusch,
                       + 4     // pusch,
                       + 4     // plTimesAlpha,
                       + 4     // tpcIdx.
                       ;
            }
        }
        #endregion
    }

    /// <summary>
    /// Seven unsigned 32-bit values. The DisplayName attributes from System.ComponentModel provide
    /// readable labels to any code that shows the frame's properties.
    /// </summary>
    [Serializable]
    [DisplayName("PHY SRS")]
    [CLSCompliant(false)]
    public class PhySrsFrame : MelvovoObjectFrame
    {
        /// <summary>
        /// Sets this class's own version once, separate from the other frames in this file.
        /// </summary>
        static PhySrsFrame()
        {
            currentVersion = EN.SerializeVersion.Version_1_0;
        }

        static Version currentVersion;

        #region "Property"

        uint date;
        [DisplayName("Date")]
        public uint Date
        {
            get { return date; }
            internal set { date = value; }
        }

        uint fr;
        [DisplayName("Frame Number")]
        public uint Fr
        {
            get { return fr; }
            internal set { fr = value; }
        }

        uint sf;
        [DisplayName("Subframe Number")]
        public uint Sf
        {
            get { return sf; }
            internal set { sf = value; }
        }

        uint ueSpecific;
        [DisplayName("UE SRS Specific Subframe")]
        public uint UeSpecific
        {
            get { return ueSpecific; }
            internal set { ueSpecific = value; }
        }

        uint cellSpecific;
        [DisplayName("SRS Cell Specific Subframe")]
        public uint CellSpecific
        {
            get { return cellSpecific; }
            internal set { cellSpecific = value; }
        }

        uint deltaNsrs;
        [DisplayName("Delta-N SRS")]
        public uint DeltaNsrs
        {
            get { return deltaNsrs; }
            internal set { deltaNsrs = value; }
        }

        uint power;
        [DisplayName("Power")]
        public uint Power
        {
            get { return power; }
            internal set { power = value; }
        }

        internal static Version CurrentVersion
        {
            get { return PhySrsFrame.currentVersion; }
        }
        #endregion
        #region "Method"

        /// <summary>
        /// Same order of steps as the other frames: base fields first, then seven ReadUInt32 calls,
        /// only for stored version 1.0 or later.
        /// </summary>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            BinaryReader reader = new BinaryReader(input);
            if (serializedVersion >= NORRIRA.Equipment.Frames.Melvovo.Enums.SerializeVersion.Version_1_0)
            {
                // Order here must match the writes in Serialize: Date, Fr, Sf, UeSpecific,
                // CellSpecific, DeltaNsrs, Power.
                Date = reader.ReadUInt32();
                Fr = reader.ReadUInt32();
                Sf = reader.ReadUInt32();
                UeSpecific = reader.ReadUInt32();
                CellSpecific = reader.ReadUInt32();
                DeltaNsrs = reader.ReadUInt32();
                Power = reader.ReadUInt32();
            }

        }

        /// <summary>
        /// Each property is a uint, so every Write emits 4 bytes, 28 in total after the base data.
        /// </summary>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter writer = new BinaryWriter(output);
            writer.Write(Date);
            writer.Write(Fr);
            writer.Write(Sf);
            writer.Write(UeSpecific);
            writer.Write(CellSpecific);
            writer.Write(DeltaNsrs);
            writer.Write(Power);
        }

        /// <summary>
        /// Seven fields at 4 bytes each add 28 bytes to base.SerializeSize.
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize
                       + 4     // Date,
                       + 4     // fr,
                       + 4     // sf,
                       + 4     // ueSpecific,
       	               + 4     // cellSpecific,
                       + 4     // deltaNsrs,
                       + 4     // power.
                       ;
            }
        }
        #endregion
    }

    /// <summary>
    /// Four fixed 32-bit fields followed by a byte buffer of varying length, so its size changes
    /// from frame to frame.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class RrcAsnMsgFrame : MelvovoObjectFrame
    {
        static RrcAsnMsgFrame()
        {
            currentVersion = EN.SerializeVersion.Version_1_0;
        }

        static Version currentVersion;

        #region "Property"

        uint date;
        public uint Date
        {
            get { return date; }
            internal set { date = value; }
        }

        int msgType;
        public int MsgType
        {
            get { return msgType; }
            internal set { msgType = value; }
        }

        uint msgLength;
        public uint MsgLength
        {
            get { return msgLength; }
            internal set { msgLength = value; }
        }

        uint cellReference;
        public uint CellReference
        {
            get { return cellReference; }
            internal set { cellReference = value; }
        }

        /// <summary>
        /// Exposed as a ReadOnlyCollection, so callers can read the bytes but cannot add or replace
        /// items through this property.
        /// </summary>
        ReadOnlyCollection<byte> msgBuffer;
        public ReadOnlyCollection<byte> MsgBuffer
        {
            get { return msgBuffer; }
            internal set { msgBuffer = value; }
        }

        internal static Version CurrentVersion
        {
            get { return RrcAsnMsgFrame.currentVersion; }
        }
        #endregion
        #region "Method"

        /// <summary>
        /// Reads the four fixed fields and then the buffer. The layout of the buffer, including how
        /// its length is stored, comes from ObjectFrameSerializationHelper.
        /// </summary>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            BinaryReader reader = new BinaryReader(input);
            if (serializedVersion >= NORRIRA.Equipment.Frames.Melvovo.Enums.SerializeVersion.Version_1_0)
            {
                Date = reader.ReadUInt32();
                MsgType = reader.ReadInt32();
                // Read as a separate value. The number of bytes loaded into MsgBuffer is decided
                // by DeserializeList, not by this field.
                MsgLength = reader.ReadUInt32();
                CellReference = reader.ReadUInt32();
                // The delegate reads one byte per item. AsReadOnly wraps the list that was read so
                // it can be stored in the read-only property.
                MsgBuffer = ObjectFrameSerializationHelper.DeserializeList<byte>(reader, (r) =>
                {
                    return r.ReadByte();
                }).AsReadOnly();
            }

        }

        /// <summary>
        /// Writes the fixed fields in the same order Deserialize reads them. The buffer goes last
        /// through the helper, so the two sides use the same length framing.
        /// </summary>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter writer = new BinaryWriter(output);
            writer.Write(Date);
            writer.Write(MsgType);
            writer.Write(MsgLength);
            writer.Write(CellReference);
            ObjectFrameSerializationHelper.Serialize<byte>(writer,
                               MsgBuffer,
                               (w, item) =>
                               {
                                   // Calls the byte overload of Write, so each item takes one
                                   // byte.
                                   w.Write(item);
                               });
            }

        /// <summary>
        /// The fixed part adds 16 bytes. The helper adds the size of the buffer, using the per-item
        /// delegate and its own framing, so the total grows with the buffer's length.
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize
                       + 4     // Date,
                       + 4     // msgType,
                       + 4     // msgLength,
                       + 4     // cellReference,
       	               + ObjectFrameSerializationHelper.SerializeSize<byte>(MsgBuffer, 
                                             (item) =>
                                             {
                                                 // One byte per item, matching
                                                 // BinaryWriter.Write(byte) in Serialize and ReadByte
                                                 // in Deserialize.
                                                 return 1;
                                             }) // msgBuffer
                       ;
            }
        }
        #endregion
    }
}
