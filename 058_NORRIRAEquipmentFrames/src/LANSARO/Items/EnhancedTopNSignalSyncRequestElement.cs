namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.IO;
	using System.Linq;
	using System.Reflection;

	using NORRIRA.DataModel;
	using NORRIRA.Equipment.Frames.LANSARO.Enums;
	using NORRIRA.Equipment.Frames.PCTEL.Enums;
	using NORRIRA.Equipment.Frames.PCTEL.Items;

	/// <summary>
	/// Reqeust element for sync port data.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(false)]
	public class EnhancedTopNSignalSyncRequestElement : SerializableItem
	{
		/// <summary>
		/// Stores the current version of the software.
		/// </summary>
		Version m_currentVersion;

		/// <summary>
		/// Stores the value of the <see cref="EnhancedTopNSignalSyncRequestElement.MeasurementThreshold"/> property.
		/// </summary>
		float m_measurementThreshold;

		/// <summary>
		/// Stores the value of the <see cref="EnhancedTopNSignalSyncRequestElement.DataModes"/> property.
		/// </summary>
		ReadOnlyCollection<uint> m_dataModes;

		/// <summary>
		/// Stores the value of the <see cref="EnhancedTopNSignalSyncRequestElement.OperationalMode"/> property.
		/// </summary>
		byte m_operationalMode;

		/// <summary>
		/// Initializes a new instance of the <see cref="EnhancedTopNSignalSyncRequestElement"/> class.
		/// </summary>
		/// <param name="measurementThreshold">
		/// A measurement threshold.
		/// </param>
		/// <param name="dataModes">
		/// The data modes to filter.
		/// </param>
		/// <param name="operationalMode">
		/// The operational mode.
		/// </param>
		public EnhancedTopNSignalSyncRequestElement(float measurementThreshold, ReadOnlyCollection<uint> dataModes, byte operationalMode)
		{
			// Set the version
			m_currentVersion = SerializeVersion.Version_1_0;

			this.MeasurementThreshold = measurementThreshold;
			// The list is stored as passed, and NumberOfDataModes, Serialize and SerializeSize all
			// read its Count.
			this.DataModes = dataModes;
			this.OperationalMode = operationalMode;
		}

		/// <summary>
		/// Gets the measurement threshold.
		/// </summary>
		public float MeasurementThreshold
		{
			get
			{
				return m_measurementThreshold;
			}

			internal set
			{
				m_measurementThreshold = value;
			}
		}

		/// <summary>
		/// Gets the number of data modes to filter.
		/// </summary>
		public ushort NumberOfDataModes
		{
			get
			{
				// The cast keeps only the low 16 bits of Count, so the value matches the list only
				// up to 65535 modes.
				return (ushort)this.DataModes.Count;
			}
		}

		/// <summary>
		/// Gets the data modes to filter.
		/// </summary>
		public ReadOnlyCollection<uint> DataModes
		{
			get
			{
				return m_dataModes;
			}

			internal set
			{
				m_dataModes = value;
			}
		}

		/// <summary>
		/// Gets the operational mode.
		/// </summary>
		public byte OperationalMode
		{
			get
			{
				return m_operationalMode;
			}

			internal set
			{
				m_operationalMode = value;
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
			// Serialize the version
			writer.Write((byte)m_currentVersion.Major);
			// The version is written first, because Deserialize reads these two bytes to decide
			// whether the remaining fields are present.
			writer.Write((byte)m_currentVersion.Minor);

			// Serialize the Measurement Threshold
			writer.Write((double)this.MeasurementThreshold);

			// Serialize the Data Modes
			ObjectFrameSerializationHelper.Serialize(writer, this.DataModes, (binaryWriter, item) => binaryWriter.Write(item));

			// Serialize the Operational Mode
			writer.Write(this.OperationalMode);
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
		internal static EnhancedTopNSignalSyncRequestElement Deserialize(BinaryReader reader)
		{
			// Check the version
			var deserializedMajor = reader.ReadByte();
			var deserializedMinor = reader.ReadByte();
			// The field order here must stay the same as in Serialize: threshold, data modes, then
			// operational mode.
			var deserializedVersion = new Version(deserializedMajor, deserializedMinor);

			// Default values
			var measurementThreshold = default(float);
			var dataModes = new List<uint>().AsReadOnly();
			// These defaults are returned when the version is below 1.0, and in that case no
			// further bytes are read.
			var operationalMode = default(byte);

			// Check for valid versions 
			if (deserializedVersion >= SerializeVersion.Version_1_0)
			{
				// Deserialize Measurement Threshold
				measurementThreshold = (float)reader.ReadDouble();

				// Deserialize Data Modes
				dataModes = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => binaryReader.ReadUInt32()).AsReadOnly();

				// Deserialize Operational Mode
				operationalMode = reader.ReadByte();
			}

			// The threshold arrives as an 8-byte double and is narrowed back to float, and the
			// read version is kept for any later re-serialization.
			var toReturn = new EnhancedTopNSignalSyncRequestElement(measurementThreshold, dataModes, operationalMode) { m_currentVersion = deserializedVersion };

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
			// The threshold is widened to a double on the wire, so it counts 8 bytes rather than
			// 4. For example, 3 data modes give 2 + 8 + 1 = 11 bytes, plus the helper's size for a
			// list of three 4-byte items.
			int returnValue = 0;

			// Serialize the Version
			returnValue += 2;

			// Serialize the MeasurementThreshold
			returnValue += 8;

			// Serialize the DataModes
			returnValue += ObjectFrameSerializationHelper.SerializeSize(this.DataModes, item => 4);

			// Serialize the OperationalMode
			returnValue += 1;

			// This must equal the number of bytes Serialize writes.
			return returnValue;
		}

		/// <summary>
		/// Converts the object into a string representation.
		/// </summary>
		/// <returns>
		/// The string that contains the object data.
		/// </returns>
		public override string ToString()
		{
			// Starts from the base text, then appends one "Name : value" line for each property
			// with a public getter.
			string returnValue = base.ToString();

			foreach (PropertyInfo i in this.GetType().GetProperties())
			{
				// Only the getter must be public here, so properties with internal setters are
				// still listed.
				if (i.GetGetMethod().IsPublic)
				{
					// Format according to property type
					var value = i.GetGetMethod().Invoke(this, null);
					// Null values print as "(null)". The DataModes collection prints through its
					// own ToString rather than listing each mode.
					returnValue += string.Format("{0} : {1}\r\n", i.Name, value != null ? value.ToString() : "(null)");
				}
			}

			return returnValue;
		}
	}
}
