namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.IO;
	using System.Linq;

	using NORRIRA.DataModel;
	using NORRIRA.Equipment.Frames.LANSARO.Enums;
	using NORRIRA.Equipment.Frames.PCTEL.Enums;
	using NORRIRA.Equipment.Frames.PCTEL.Items;

	/// <summary>
	/// Identifies the Sync port Server Data message.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(false)]
	public class EnhancedTopNSignalSyncDataElement : SerializableItem
	{
		/// <summary>
		/// Stores the current version of the software.
		/// </summary>
		Version m_currentVersion;

		/// <summary>
		/// Stores the value of the <see cref="EnhancedTopNSignalSyncDataElement.Status"/> property.
		/// </summary>
		uint m_status;

		/// <summary>
		/// Stores the value of the <see cref="EnhancedTopNSignalSyncDataElement.DataBlocks"/> property.
		/// </summary>
		ReadOnlyCollection<EnhancedTopNSignalSyncDataBlock> m_dataBlocks;

		/// <summary>
		/// Initializes a new instance of the <see cref="EnhancedTopNSignalSyncDataElement"/> class.
		/// </summary>
		public EnhancedTopNSignalSyncDataElement()
		{
			// Set the version
			m_currentVersion = SerializeVersion.Version_1_0;

			// Create all objects with default values
			Status = default(uint);
			// Starts with an empty list rather than null, so NumberOfDataBlocks, Serialize and
			// SerializeSize can read it straight away.
			DataBlocks = new List<EnhancedTopNSignalSyncDataBlock>().AsReadOnly();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EnhancedTopNSignalSyncDataElement"/> class.
		/// </summary>
		/// <param name="status">
		/// The status of the element data.
		/// </param>
		/// <param name="dataBlocks">
		/// The data blocks of the element.
		/// </param>
		public EnhancedTopNSignalSyncDataElement(uint status, ReadOnlyCollection<EnhancedTopNSignalSyncDataBlock> dataBlocks)
		{
			// Set the version
			m_currentVersion = SerializeVersion.Version_1_0;

			this.Status = status;
			this.DataBlocks = dataBlocks;
		}

		/// <summary>
		/// Gets the status of the element data.
		/// </summary>
		public uint Status
		{
			get
			{
				return m_status;
			}

			internal set
			{
				m_status = value;
			}
		}

		/// <summary>
		/// Gets the number of data blocks in the element data.
		/// </summary>
		public uint NumberOfDataBlocks
		{
			get
			{
				// The count is taken from DataBlocks each time, so it always matches the number of
				// blocks that Serialize writes.
				return (uint)this.DataBlocks.Count;
			}
		}

		/// <summary>
		/// Gets the data blocks of the element.
		/// </summary>
		public ReadOnlyCollection<EnhancedTopNSignalSyncDataBlock> DataBlocks
		{
			get
			{
				return m_dataBlocks;
			}

			internal set
			{
				m_dataBlocks = value;
			}
		}

		/// <summary>
		/// Serializes the object using the specifed <paramref name="writer"/>. 
		/// </summary>
		/// <param name="writer">
		/// The binary writer that the object will write its data to.
		/// </param>
		internal override void Serialize(BinaryWriter writer)
		{
			// Write the version
			writer.Write((byte)m_currentVersion.Major);
			// The version goes first, one byte each for major and minor, because Deserialize reads
			// these two bytes before any other field.
			writer.Write((byte)m_currentVersion.Minor);

			// Serialize the status
			writer.Write(this.Status);

			// Serialize the DataBlocks
			ObjectFrameSerializationHelper.Serialize(writer, this.DataBlocks, (binaryWriter, item) => item.Serialize(binaryWriter));
		}

		/// <summary>
		/// Deserializes an object from the specified <paramref name="reader"/>.
		/// </summary>
		/// <param name="reader">
		/// The binary reader to read the object from.
		/// </param>
		/// <returns>
		/// The object that was deserialized.
		/// </returns>
		internal static EnhancedTopNSignalSyncDataElement Deserialize(BinaryReader reader)
		{
			// Check the version
			var deserializedMajor = reader.ReadByte();
			var deserializedMinor = reader.ReadByte();
			// The two bytes are rebuilt into a version only to choose which fields follow in the
			// stream.
			var deserializedVersion = new Version(deserializedMajor, deserializedMinor);

			// Default values
			var status = default(uint);
			// If the version is below 1.0, nothing more is read, and the element is returned with
			// status 0 and no blocks.
			var dataBlocks = new List<EnhancedTopNSignalSyncDataBlock>();

			// Check for valid versions 
			if (deserializedVersion >= SerializeVersion.Version_1_0)
			{
				// Deserialize status
				status = reader.ReadUInt32();

				// Deserialize the Data Blocks
				dataBlocks = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => EnhancedTopNSignalSyncDataBlock.Deserialize(binaryReader));
			}

			// Keeps the version that was read, so serializing this instance again writes back the
			// same version bytes instead of 1.0.
			var toReturn = new EnhancedTopNSignalSyncDataElement(status, dataBlocks.AsReadOnly()) { m_currentVersion = deserializedVersion };

			return toReturn;
		}

		/// <summary>
		/// Serializes the size of the object.
		/// </summary>
		/// <returns>
		/// The size of the object in bytes.
		/// </returns>
		internal override int SerializeSize()
		{
			// The total is the 2 version bytes, plus the 4-byte status, plus what the helper
			// counts for the block list, for example 6 plus the helper's list size.
			int returnValue = 0;

			// Serialize the version
			returnValue += 2;

			// Serialize the Status
			returnValue += 4;

			// Serialize the DataBlocks
			returnValue += ObjectFrameSerializationHelper.SerializeSize(this.DataBlocks, item => item.SerializeSize());

			// This must equal the number of bytes Serialize writes, field for field.
			return returnValue;
		}
	}
}
