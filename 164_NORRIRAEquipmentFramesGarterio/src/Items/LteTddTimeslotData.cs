/*
 * Holds one set of LTE TDD timeslot readings and converts it to and from a binary stream behind a
 * two-byte version header. The set is made of two configuration bytes, two float lists and several
 * scalar values. For Version_1_0 or later, Deserialize reads the header and then every field in a
 * fixed order, builds the object through the public constructor and restores the version it read.
 * Serialize writes the fields in the same order, and SerializeSize sums their byte widths, so all
 * three must change together whenever a field is added, removed or moved. The two float lists pass
 * through ObjectFrameSerializationHelper, with four bytes counted per element.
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
	/// Represents eLTE TDD Timeslot Data information frame.
	/// </summary>
	[Serializable]
	public class LteTddTimeslotData : SerializableItem
	{
		#region Construction

		/// <summary>
		/// Assigns every value through the internal setters and stamps Version_1_0; both lists are
		/// kept as the references passed in.
		/// </summary>
		public LteTddTimeslotData(
			byte UpLinkDownlinkConfiguration,
			byte specialSubFrameConfiguration,
			ReadOnlyCollection<float> timeslotRssi,
			float firstSubFrameRssi,
			float secondSubFrameRssi,
			float rssi10ms,
			byte symbolCountPerTimeslot,
			int totalSymbolCount,
			ReadOnlyCollection<float> ofdmSymbolRssi,
			float fpassLoss)
		{
			this.currentVersion = Enums.SerializeVersion.Version_1_0;
			this.UpLinkDownlinkConfiguration = UpLinkDownlinkConfiguration;
			this.SpecialSubFrameConfiguration = specialSubFrameConfiguration;
			this.TimeslotRssi = timeslotRssi;
			this.FirstSubFrameRssi = firstSubFrameRssi;
			this.SecondSubFrameRssi = secondSubFrameRssi;
			this.Rssi10ms = rssi10ms;
			this.SymbolCountPerTimeslot = symbolCountPerTimeslot;
			this.TotalSymbolCount = totalSymbolCount;
			this.OfdmSymbolRssi = ofdmSymbolRssi;
			this.FpassLoss = fpassLoss;
		}

		#endregion

		#region Public Properties
		/// <summary> LTE tdd uplink downlink configuration value </summary>
		public byte UpLinkDownlinkConfiguration
		{
			get { return this.upLinkDownlinkConfiguration; }

			internal set
			{
				this.upLinkDownlinkConfiguration = value;
			}
		}

		/// <summary> LTE tdd special sub frame configuration value </summary>
		public byte SpecialSubFrameConfiguration
		{
			get { return this.specialSubFrameConfiguration; }
			internal set { this.specialSubFrameConfiguration = value; }
		}

		/// <summary> LTE tdd frame timeslot power readings </summary>
		public ReadOnlyCollection<float> TimeslotRssi
		{
			get { return this.timeslotRssi; }

			internal set
			{
				this.timeslotRssi = value;
			}
		}

		/// <summary> LTE tdd special sub frame average powers </summary>
		public float FirstSubFrameRssi
		{
			get { return this.firstSubFrameRssi; }

			internal set { this.firstSubFrameRssi = value; }
		}

		/// <summary> LTE tdd frame sp sub frame average powers </summary>
		public float SecondSubFrameRssi
		{
			get { return this.secondSubFrameRssi; }

			internal set { this.secondSubFrameRssi = value; }
		}

		/// <summary> LTE tdd frame 10 ms average power </summary>
		public float Rssi10ms
		{
			get { return this.rssi10ms; }

			internal set
			{
				this.rssi10ms = value;
			}
		}

		/// <summary> LTE tdd OFDM symbol count per timeslot.</summary>
		public byte SymbolCountPerTimeslot
		{
			get { return this.symbolCountPerTimeslot; }
			internal set
			{
				this.symbolCountPerTimeslot = value;
			}
		}

		/// <summary> LTE tdd OFDM symbol count per frame. </summary>
		public int TotalSymbolCount
		{
			get { return this.totalSymbolCount; }

			internal set { this.totalSymbolCount = value; }
		}

		/// <summary> LTE tdd OFDM symbol RSSI values. </summary>
		public ReadOnlyCollection<float> OfdmSymbolRssi
		{
			get { return this.ofdmSymbolRssi; }

			internal set
			{
				this.ofdmSymbolRssi = value;
			}
		}

		/// <summary> LTE tdd OFDM symbol Fpass loss value </summary>
		public float FpassLoss
		{
			get { return this.fpassLoss; }

			internal set { this.fpassLoss = value; }
		}
		#endregion

		#region Internal Methods

		/// <summary>
		/// Stamps only the version and leaves every other value at its default, with the two lists
		/// null, until the internal setters fill them.
		/// </summary>
		internal LteTddTimeslotData()
		{
			this.currentVersion = Enums.SerializeVersion.Version_1_0;
		}

		internal static LteTddTimeslotData Deserialize(BinaryReader reader)
		{
			LteTddTimeslotData result;

			byte version_1 = reader.ReadByte();

			byte version_2 = reader.ReadByte();

			Version readVersion = new Version(version_1, version_2);

			// These defaults apply when the header is older than Version_1_0: zeros and empty
			// lists, so the constructor still receives non-null collections.
			byte upLinkDownlinkConfiguration = 0;
			byte specialSubFrameConfiguration = 0;

			ReadOnlyCollection<float> timeslotRssi = new List<float>().AsReadOnly();

			float firstSubFrameRssi = 0;
			float secondSubFrameRssi = 0;
			float rssi10ms = 0;

			byte symbolCountPerTimeslot = 0;
			int totalSymbolCount = 0;
			ReadOnlyCollection<float> ofdmSymbolRssi = new List<float>().AsReadOnly();
			float fpassLoss = 0;

			// The read order here is the wire order and must mirror Serialize exactly; swapping
			// two ReadSingle calls would silently exchange values rather than fail.
			if (readVersion >= Enums.SerializeVersion.Version_1_0)
			{
				upLinkDownlinkConfiguration = reader.ReadByte();
				specialSubFrameConfiguration = reader.ReadByte();

				// Each list element is read back as a four-byte float through ReadSingle.
				timeslotRssi = DataModel.ObjectFrameSerializationHelper.DeserializeList<float>(reader, binaryReader => binaryReader.ReadSingle()).AsReadOnly();

				firstSubFrameRssi = reader.ReadSingle();
				secondSubFrameRssi = reader.ReadSingle();
				rssi10ms = reader.ReadSingle();

				symbolCountPerTimeslot = reader.ReadByte();
				// TotalSymbolCount is a four-byte Int32 on the wire, while SymbolCountPerTimeslot
				// just before it is a single byte.
				totalSymbolCount = reader.ReadInt32();
				ofdmSymbolRssi = DataModel.ObjectFrameSerializationHelper.DeserializeList<float>(reader, binaryReader => binaryReader.ReadSingle()).AsReadOnly();
				fpassLoss = reader.ReadSingle();
			}

			result = new LteTddTimeslotData(
				upLinkDownlinkConfiguration,
				specialSubFrameConfiguration,
				timeslotRssi,
				firstSubFrameRssi,
				secondSubFrameRssi,
				rssi10ms,
				symbolCountPerTimeslot,
				totalSymbolCount,
				ofdmSymbolRssi,
				fpassLoss);

			// This replaces the constructor's Version_1_0, so a later Serialize echoes the header
			// exactly as it was read.
			result.currentVersion = readVersion;

			return result;
		}

		internal override void Serialize(BinaryWriter writer)
		{
			// Each version component is cast down to one byte to match the two ReadByte calls in
			// Deserialize.
			writer.Write((byte) this.currentVersion.Major);
			writer.Write((byte) this.currentVersion.Minor);

			writer.Write(this.UpLinkDownlinkConfiguration);
			writer.Write(this.SpecialSubFrameConfiguration);

			// BinaryWriter.Write(float) emits four bytes per element, which is why SerializeSize
			// counts 4 per item for this list and for OfdmSymbolRssi.
			DataModel.ObjectFrameSerializationHelper.Serialize(
				writer,
				this.TimeslotRssi,
				(binaryWriter, item) => binaryWriter.Write(item));

			writer.Write(this.FirstSubFrameRssi);
			writer.Write(this.SecondSubFrameRssi);
			writer.Write(this.Rssi10ms);

			writer.Write(this.SymbolCountPerTimeslot);
			writer.Write(this.TotalSymbolCount);

			DataModel.ObjectFrameSerializationHelper.Serialize(
				writer,
				this.OfdmSymbolRssi,
				(binaryWriter, item) => binaryWriter.Write(item));

			writer.Write(this.FpassLoss);
		}

		internal override int SerializeSize()
		{
			// The fixed fields total 25 bytes: 2 for the header, 2 for configuration, 12 for the
			// three RSSI floats, 1 for symbols per timeslot, 4 for the total symbol count and 4
			// for the Fpass loss. The two lists add whatever the helper reports at 4 bytes per
			// element.
			return
				1 + // version_1
				1 + // version_2
				1 + // upLinkDownlinkConfiguration
				1 + // specialSubFrameConfiguration
				DataModel.ObjectFrameSerializationHelper.SerializeSize(
					this.TimeslotRssi,
					item => 4) +
				4 + // firstSubFrameRssi
				4 + // secondSubFrameRssi
				4 + // rssi10ms

				1 + // symbolCountPerTimeslot
				4 + // totalSymbolCount
				DataModel.ObjectFrameSerializationHelper.SerializeSize(
					this.OfdmSymbolRssi,
					item => 4) +
				4; // fpassLoss
		}

		#endregion

		#region Private Member

		/// <summary>
		/// This is the header written back by Serialize: Version_1_0 unless Deserialize set it from
		/// a stream.
		/// </summary>
		private Version currentVersion;

		private byte upLinkDownlinkConfiguration;
		private byte specialSubFrameConfiguration;
		private ReadOnlyCollection<float> timeslotRssi;

		private float firstSubFrameRssi;
		private float secondSubFrameRssi;
		private float rssi10ms;

		private byte symbolCountPerTimeslot;
		private int totalSymbolCount;
		private ReadOnlyCollection<float> ofdmSymbolRssi;
		private float fpassLoss;
		#endregion

	}
}
