namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using Enums = NORRIRA.Equipment.Frames.Melvovo.Enums;
    /// <summary>
    /// This class contains the EPS IMSI item.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("IMSI")]
    public class EpsImsi : SerializableItem
    {
        #region Private Fields

        /// <summary>
        /// This member contains the current serialize version for this item.
        /// </summary>
        private Version currentVersion;

        /// <summary>
        /// This member contains the EPS ID.
        /// </summary>
        private ReadOnlyCollection<byte> epsId;

        #endregion

        #region Constructors and Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsImsi"/> class.
        /// </summary>
        /// <param name="epsId">
        /// The EPS ID.
        /// </param>
        public EpsImsi(
          ReadOnlyCollection<byte> epsId)
        {
            this.currentVersion = SerializeVersion.Version_1_0;

            this.EpsId = epsId;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the EPS IMSI length.
        /// </summary>
        public byte EpsIdLength
        {
            get
            {
                return (byte)this.EpsId.Count;
            }
        }

        /// <summary>
        /// Gets the EPS ID.
        /// </summary>
        public ReadOnlyCollection<byte> EpsId
        {
            get
            {
                return this.epsId;
            }

            internal set
            {
                this.epsId = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// This method returns the custom format data for specified item according to valid inputs.
        /// </summary>
        /// <param name="formatData">Format data for display.</param>
        /// <param name="propertyValue">The property value to be formatted.</param>
        public static void CustomFormat(FormatData formatData, EpsImsi propertyValue)
        {
            formatData.AddField("EPS IMSI Length", propertyValue.EpsIdLength);

            string epsIdStr = string.Empty;

            foreach (var id in propertyValue.EpsId)
            {
                epsIdStr += id.ToString(CultureInfo.InvariantCulture);
            }

            formatData.AddField("EPS IMSI", epsIdStr);
        }

        /// <summary>
        /// This method de-serializesthe item from the given reader.
        /// </summary>
        /// <param name="reader">
        ///  Binary stream with which the frame can be read.
        /// </param>
        /// <returns>
        /// EpsImsi type.
        /// </returns>
        internal static new EpsImsi Deserialize(BinaryReader reader)
        {
            int majorVersion = reader.ReadByte();

            int minorVersion = reader.ReadByte();

            Version version = new Version(majorVersion, minorVersion);

            ReadOnlyCollection<byte> epsId = new List<byte>().AsReadOnly();

            if (version >= SerializeVersion.Version_1_0)
            {
                epsId = ObjectFrameSerializationHelper.DeserializeList(
                    reader,
                    binaryReader => binaryReader.ReadByte()).AsReadOnly();
            }

            return new EpsImsi(epsId);
        }

        /// <summary>
        /// Serializes the current instance to the supplied BinaryWriter.
        /// </summary>
        /// <param name="writer">The writer to write the contents of this instance to.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);

            ObjectFrameSerializationHelper.Serialize(
                writer,
                this.EpsId,
                (binaryWriter, item) => binaryWriter.Write(item));
        }

        /// <summary>
        /// Gets the size of the serialized message.
        /// </summary>
        /// <returns>The size of the serialized message in bytes.</returns>
        internal override int SerializeSize()
        {
            return 2 + ObjectFrameSerializationHelper.SerializeSize(
                this.EpsId,
                (item) => 1);
        }

        #endregion
    }
}

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using Enums = NORRIRA.Equipment.Frames.Melvovo.Enums;
    /// <summary>
    /// This class contains the EPS Packet Filter item.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("EPS Packet Filter")]
    public partial class EpsPacketFilter : SerializableItem
    {
        #region Private Fields

        /// <summary>
        /// This member contains the current serialize version for this item.
        /// </summary>
        private Version currentVersion;

        /// <summary>
        /// This member contains the EPS Direction.
        /// </summary>
        private EpsPacketFilterDirection epsDirection;

        /// <summary>
        /// This member contains the EPS ID.
        /// </summary>
        private byte epsId;

        /// <summary>
        /// This member contains the EPS Evaluation Precedence.
        /// </summary>
        private byte epsEvaluationPrecedence;

        /// <summary>
        /// This member contains the EPS Component List.
        /// </summary>
        private ReadOnlyCollection<EpsPacketFilterComponent> epsComponentList;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the EPS Packet Filter Direction.
        /// </summary>
        [DisplayName("EPS Packet Filter Direction")]
        public EpsPacketFilterDirection EpsDirection
        {
            get
            {
                return this.epsDirection;
            }

            internal set
            {
                this.epsDirection = value;
            }
        }

        /// <summary>
        /// Gets the EPS Packet Filter ID.
        /// </summary>
        [DisplayName("EPS Packet Filter ID")]
        public byte EpsId
        {
            get
            {
                return this.epsId;
            }

            internal set
            {
                this.epsId = value;
            }
        }

        /// <summary>
        /// Gets the EPS Packet Filter Evaluation Precedence.
        /// </summary>
        [DisplayName("EPS Packet Filter Evaluation Precedence")]
        public byte EpsEvaluationPrecedence
        {
            get
            {
                return this.epsEvaluationPrecedence;
            }

            internal set
            {
                this.epsEvaluationPrecedence = value;
            }
        }

        /// <summary>
        /// Gets the EPS Number of Packet Filter Components.
        /// </summary>
        [DisplayName("EPS Number of Packet Filter Components")]
        public byte EpsNumberOfComponents
        {
            get
            {
                return (byte)this.EpsComponentList.Count;
            }
        }

        /// <summary>
        /// Gets the EPS Packet Filter Component List.
        /// </summary>
        [DisplayName("EPS Packet Filter Component List")]
        public ReadOnlyCollection<EpsPacketFilterComponent> EpsComponentList
        {
            get
            {
                return this.epsComponentList;
            }

            internal set
            {
                this.epsComponentList = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// This method de-serializesthe item from the given reader.
        /// </summary>
        /// <param name="reader">
        ///  Binary stream with which the frame can be read.
        /// </param>
        /// <returns>
        /// EpsPacketFilter type.
        /// </returns>
        internal static new EpsPacketFilter Deserialize(BinaryReader reader)
        {
            int majorVersion = reader.ReadByte();

            int minorVersion = reader.ReadByte();

            Version version = new Version(majorVersion, minorVersion);

            ReadOnlyCollection<EpsPacketFilterComponent> epsComponentList =
                new List<EpsPacketFilterComponent>().AsReadOnly();

            EpsPacketFilterDirection epsDirection = EpsPacketFilterDirection.EpsPacketFilterBidirectional;

            byte epsId = 0;

            byte epsEvaluationPrecedence = 0;

            if (version >= SerializeVersion.Version_1_0)
            {
                epsDirection = (EpsPacketFilterDirection)reader.ReadInt32();

                epsId = reader.ReadByte();

                epsEvaluationPrecedence = reader.ReadByte();

                epsComponentList = ObjectFrameSerializationHelper.DeserializeList(
                    reader,
                    binaryReader => EpsPacketFilterComponent.Deserialize(binaryReader)).AsReadOnly();
            }

            return new EpsPacketFilter(epsDirection, epsId, epsEvaluationPrecedence, epsComponentList);
        }

        /// <summary>
        /// Serializes the current instance to the supplied BinaryWriter.
        /// </summary>
        /// <param name="writer">The writer to write the contents of this instance to.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);

            writer.Write((int)(this.EpsDirection));

            writer.Write(this.EpsId);

            writer.Write(this.EpsEvaluationPrecedence);

            ObjectFrameSerializationHelper.Serialize(
                writer,
                this.EpsComponentList,
                (binaryWriter, item) => item.Serialize(binaryWriter));
        }

        /// <summary>
        /// Gets the size of the serialized message.
        /// </summary>
        /// <returns>The size of the serialized message in bytes.</returns>
        internal override int SerializeSize()
        {
            return 8 + ObjectFrameSerializationHelper.SerializeSize(
                this.EpsComponentList,
                (item) => item.SerializeSize());
        }

        #endregion
    }
}
