/*
 * Carries a read-only list of LteScanMeasurementData items behind a two-byte version header and
 * converts it to and from a binary stream. On the wire, the major version byte comes first, then
 * the minor byte, then the item list as laid out by ObjectFrameSerializationHelper. The helper
 * handles each element through LteScanMeasurementData's own Deserialize, Serialize and
 * SerializeSize. All three methods here must agree on that layout, because the reported size is
 * the two header bytes plus the helper's total for the items.
 */
#region Namespace Imports

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Enums = NORRIRA.Equipment.Frames.Garterio.Enums;

#endregion

namespace NORRIRA.Equipment.Frames.Garterio.Items
{
	/// <summary>
	/// Represents eLTE UE Raw Scan Measurement Data information frame.
	/// </summary>
	[Serializable]
	public class LteScanMeasurementDataList : SerializableItem
	{
		#region Construction
		/// <summary>
		/// An empty list, stamped with version 1.0.
		/// </summary>
		public LteScanMeasurementDataList()
			: this(new List<LteScanMeasurementData>().AsReadOnly())
		{
		}

		/// <summary>
		/// Stamps Version_1_0 and stores the given list reference without wrapping it again.
		/// </summary>
		public LteScanMeasurementDataList(ReadOnlyCollection<LteScanMeasurementData> scanMeasurementDatas)
		{
			this.currentVersion = Enums.SerializeVersion.Version_1_0;

			this.ScanMeasurementDatas = scanMeasurementDatas;
		}
		#endregion

		#region Public Properties

		///<summary> Scan measurement data list. </summary>
		public ReadOnlyCollection<LteScanMeasurementData> ScanMeasurementDatas
		{
			get { return this.scanMeasurementDatas; }
			internal set { this.scanMeasurementDatas = value; }
		}

		#endregion

		#region Internal Methods

		internal static LteScanMeasurementDataList Deserialize(BinaryReader reader)
		{
			byte version_1 = reader.ReadByte();

			byte version_2 = reader.ReadByte();

			Version readVersion = new Version(version_1, version_2);
			ReadOnlyCollection<LteScanMeasurementData> scanMeasurementDatas = new List<LteScanMeasurementData>().AsReadOnly();
			// For a header below Version_1_0, for example 0.9, the list bytes are not read and an
			// empty list is returned.
			if (readVersion >= Enums.SerializeVersion.Version_1_0)
			{
				scanMeasurementDatas = DataModel.ObjectFrameSerializationHelper.DeserializeList(
					reader,
					binaryReader => LteScanMeasurementData.Deserialize(binaryReader)).AsReadOnly();
			}


			// The object initializer runs after the constructor and overwrites its Version_1_0
			// stamp with the version found in the stream.
			return new LteScanMeasurementDataList(scanMeasurementDatas)
			{
				currentVersion = readVersion
			};
		}

		internal override void Serialize(BinaryWriter writer)
		{
			writer.Write((byte) this.currentVersion.Major);

			writer.Write((byte) this.currentVersion.Minor);

			DataModel.ObjectFrameSerializationHelper.Serialize(
				writer,
				this.ScanMeasurementDatas,
				(binaryWriter, item) => item.Serialize(binaryWriter));
		}

		internal override int SerializeSize()
		{
			// This is the two header bytes plus the helper's total for the list, with each element
			// measured by its own SerializeSize.
			return
				1 + // version_1
				1 + // version_2
				DataModel.ObjectFrameSerializationHelper.SerializeSize(
					this.ScanMeasurementDatas,
					item => item.SerializeSize())
				;
		}

		#endregion

		#region Private Member

		/// <summary>
		/// This is the header written back by Serialize: the version read from the stream after
		/// deserialization, otherwise Version_1_0.
		/// </summary>
		private Version currentVersion;
		private ReadOnlyCollection<LteScanMeasurementData> scanMeasurementDatas;

		#endregion
	}
}
