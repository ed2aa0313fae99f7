/*
 * Wraps a read-only list of LteEvmPointData items in a two-byte version header and moves it to and
 * from a binary stream. Deserialize reads the major and minor bytes, then reads the items through
 * ObjectFrameSerializationHelper, calling LteEvmPointData.Deserialize for each one. Serialize
 * writes the same layout back and hands each item to its own Serialize. SerializeSize adds the two
 * header bytes to the size the helper reports for the items, so it has to stay in step with
 * Serialize.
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
	/// Represents a list of LTE EVM point data.
	/// </summary>
	[Serializable]
	public class LteEvmPointDataList : SerializableItem
	{
		#region Construction
		/// <summary>
		/// An empty list, stamped with version 1.0.
		/// </summary>
		public LteEvmPointDataList()
			: this(new List<LteEvmPointData>().AsReadOnly())
		{
		}

		/// <summary>
		/// New instances always carry Version_1_0, and only Deserialize replaces it with the
		/// version it read; the list reference is stored as given.
		/// </summary>
		public LteEvmPointDataList(ReadOnlyCollection<LteEvmPointData> evmPointDatas)
		{
			this.currentVersion = Enums.SerializeVersion.Version_1_0;
			this.EvmPointDatas = evmPointDatas;
		}	
		#endregion

		#region Public Properties

		///<summary> LTE EVM point data list. </summary>
		public ReadOnlyCollection<LteEvmPointData> EvmPointDatas
		{
			get { return this.evmPointDatas; }
			internal set { this.evmPointDatas = value; }
		}

		#endregion

		#region Internal Methods

		internal static LteEvmPointDataList Deserialize(BinaryReader reader)
		{
			byte version_1 = reader.ReadByte();

			byte version_2 = reader.ReadByte();

			Version readVersion = new Version(version_1, version_2);
			ReadOnlyCollection<LteEvmPointData> evmPointDatas = new List<LteEvmPointData>().AsReadOnly();
			// A header older than Version_1_0 carries no list, so no further bytes are read and
			// the result keeps the empty list.
			if (readVersion >= Enums.SerializeVersion.Version_1_0)
			{
				evmPointDatas = DataModel.ObjectFrameSerializationHelper.DeserializeList(
					reader,
					binaryReader => LteEvmPointData.Deserialize(binaryReader)).AsReadOnly();
			}								

			// Storing readVersion lets a later Serialize write back the same two header bytes that
			// were read.
			return new LteEvmPointDataList(evmPointDatas)
			{
				currentVersion = readVersion
			};
			
		}

		internal override void Serialize(BinaryWriter writer)
		{
			// Each version component is written as a single byte, Major first, matching the two
			// ReadByte calls in Deserialize.
			writer.Write((byte) this.currentVersion.Major);

			writer.Write((byte) this.currentVersion.Minor);

			DataModel.ObjectFrameSerializationHelper.Serialize(
				writer,
				this.EvmPointDatas,
				(binaryWriter, item) => item.Serialize(binaryWriter));
		}

		internal override int SerializeSize()
		{
			return
				1 + // version_1
				1 + // version_2
				DataModel.ObjectFrameSerializationHelper.SerializeSize(
					this.EvmPointDatas,
					item => item.SerializeSize())
				;
		}

		#endregion

		#region Private Member

		private Version currentVersion;
		private ReadOnlyCollection<LteEvmPointData> evmPointDatas;

		#endregion
	
	}
}
