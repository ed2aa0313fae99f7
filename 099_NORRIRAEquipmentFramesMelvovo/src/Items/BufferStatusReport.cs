using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    /// Contains the LTE specific releated information about the reported buffer status
    /// </summary>
    [Serializable()]
    [DisplayName("Buffer Status Report")]
    [CLSCompliant(false)]
    public class BufferStatusReport : SerializableItem 
    {
        private Version currentVersion;

        private byte evtador0;
        private byte evtador1;
        private byte evtador2;
        private byte evtador3;
        private byte shortEvtador;

        /// <summary>
        /// Constructs the instance with all buffer values set to zero
        /// </summary>
        public BufferStatusReport() : this(0, 0, 0, 0, 0) { }


        /// <summary>
        /// Constructs the instance with the specified parameters
        /// </summary>
        public BufferStatusReport(byte evtador0, 
           byte evtador1, 
           byte evtador2,
           byte evtador3,
           byte shortEvtador)
        {
            // Every instance, including one read from an older record, is stamped 1.0, so writing
            // it back emits a 1.0 record.
            this.currentVersion = SerializeVersion.Version_1_0;


            this.Evtador0 = evtador0;
            this.Evtador1 = evtador1;
            this.Evtador2 = evtador2;
            this.Evtador3 = evtador3;
            this.ShortEvtador = shortEvtador;
        }

        /// <summary>
        /// Buffer status Value
        /// </summary>
        [DisplayName("Buffer 0")]
        public byte Evtador0
        {
            get { return this.evtador0; }
            internal set { this.evtador0 = value; }
        }

        /// <summary>
        /// Buffer status Value
        /// </summary>
        [DisplayName("Buffer 1")]
        public byte Evtador1
        {
            get { return this.evtador1; }
            internal set { this.evtador1 = value; }
        }

        /// <summary>
        /// Buffer status Value
        /// </summary>
        [DisplayName("Buffer 2")]
        public byte Evtador2
        {
            get { return this.evtador2; }
            internal set { this.evtador2 = value; }
        }
        /// <summary>
        /// Buffer status Value
        /// </summary>
        [DisplayName("Buffer 3")]
        public byte Evtador3
        {
            get { return this.evtador3; }
            internal set { this.evtador3 = value; }
        }

        /// <summary>
        /// Buffer status Value
        /// </summary>
        [DisplayName("Short Buffer")]
        public byte ShortEvtador
        {
            get { return this.shortEvtador; }
            internal set { this.shortEvtador = value; }
        }


        /// <summary>
        /// Reads the layout Serialize writes: major and minor version bytes, then Evtador0 to Evtador3 and
        /// ShortEvtador in that order.
        /// </summary>
        internal static new  BufferStatusReport Deserialize(BinaryReader reader)
        {


            Int32 major = reader.ReadByte();
            Int32 minor = reader.ReadByte();
            Version v = new Version(major, minor);
            byte evtador0 = 0;
            byte evtador1 = 0;
            byte evtador2 = 0;
            byte evtador3 = 0;
            byte shortEvtador = 0;

            // Records older than 1.0 carry no buffer bytes, so nothing more is read and all five
            // values stay zero.
            if (v >= SerializeVersion.Version_1_0)
            {
                evtador0 = reader.ReadByte();
                evtador1 = reader.ReadByte();
                evtador2 = reader.ReadByte();
                evtador3 = reader.ReadByte();
                shortEvtador = reader.ReadByte();
            }

            return new BufferStatusReport(evtador0, evtador1, evtador2, evtador3, shortEvtador);
        }
        internal override void Serialize(BinaryWriter writer)
        {
            // Version parts are written as single bytes, so each must stay within 0 to 255.
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            {
                // Order must match Deserialize; swapping two writes silently swaps the values on
                // read.
                writer.Write(this.Evtador0);
                writer.Write(this.Evtador1);
                writer.Write(this.Evtador2);
                writer.Write(this.Evtador3);
                writer.Write(this.ShortEvtador);
            }
        }

        /// <summary>
        /// Must equal the bytes Serialize writes: 2 version bytes plus 5 values gives 7.
        /// </summary>
        internal override int SerializeSize()
        {
            return 2 + //Version
                   1 + //Evtador0
                   1 + //Evtador1
                   1 + //Evtador2
                   1 + //Evtador3
                   1; //ShortEvtador
        }

    }
}
