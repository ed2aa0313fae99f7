/*
 * Holds one cell measurement report: a flag saying whether a serving-cell measurement is present,
 * that measurement, and a list of neighbor-cell measurements. Deserialize reads a two-byte
 * major/minor version header and uses it to choose the field layout. Serialize writes the header
 * from currentVersion and then the fields in the same order they are read. SerializeSize must
 * equal the number of bytes Serialize produces, so a field added to any one of the three methods
 * has to be added to the other two.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
	/// <summary>
	///  Cell Measurement Report
	///  Version 1_0     
	///  - ServingValid, OptionalServingMeas, Neighbors       
	///  
	///  Version 1_1
	///     - ServingValid, OptionalServingMeas, Neighbors
	/// </summary>
	[Serializable]
	[CLSCompliant(false)]
	[DisplayName("Cell Measurement Report")]
	public partial class CellMeasReport : SerializableItem
	{
		/// <summary>
		/// Version written into the header by Serialize; a later Deserialize uses it to decide
		/// which layout to read.
		/// </summary>
		Version currentVersion;
		bool _ServingValid;
		AsGenericCellMeasInfo _OptionalServingMeas;
		ReadOnlyCollection<AsGenericCellMeasInfo> _Neighbors;

		[DisplayName("Serving Valid")]
		public bool ServingValid
		{ get { return _ServingValid; } internal set { _ServingValid = value; } }

		[DisplayName("Serving Cell Measurement Information")]
		public AsGenericCellMeasInfo OptionalServingMeas
		{ get { return _OptionalServingMeas; } internal set { _OptionalServingMeas = value; } }

		/// <summary>
		/// Computed from Neighbors each time it is read rather than stored, so it always matches
		/// the list that gets serialized.
		/// </summary>
		[DisplayName("Number of Neighbor Cells")]
		public uint NeighQty
		{ get { return (uint)Neighbors.Count; } }

		public ReadOnlyCollection<AsGenericCellMeasInfo> Neighbors
		{ get { return _Neighbors; } internal set { _Neighbors = value; } }

		internal static CellMeasReport Deserialize(BinaryReader reader)
		{
			byte serializeVersionMajor = reader.ReadByte();
			byte serializeVersionMinor = reader.ReadByte();

			Version version = new Version(serializeVersionMajor, serializeVersionMinor);

			bool _ServingValid = false;				
			AsGenericCellMeasInfo _OptionalServingMeas  = null;				
			ReadOnlyCollection<AsGenericCellMeasInfo> _Neighbors = new List<AsGenericCellMeasInfo>().AsReadOnly();	

			// From 1.1 on, the serving measurement is read only when the flag is true. Before 1.1
			// it is read whatever the flag says, so a 1.0 stream with the flag false still carries
			// the measurement bytes.
			if (version >= SerializeVersion.Version_1_1){
				_ServingValid = reader.ReadBoolean();
				if(_ServingValid){
					_OptionalServingMeas  = AsGenericCellMeasInfo.Deserialize(reader);
				}
				_Neighbors  = ObjectFrameSerializationHelper.DeserializeList(reader,  (binaryReader) => AsGenericCellMeasInfo.Deserialize(binaryReader)).AsReadOnly();
			}
			else {
				_ServingValid = reader.ReadBoolean();
				_OptionalServingMeas  = AsGenericCellMeasInfo.Deserialize(reader);
				_Neighbors  = ObjectFrameSerializationHelper.DeserializeList(reader,  (binaryReader) => AsGenericCellMeasInfo.Deserialize(binaryReader)).AsReadOnly();
			}

			return new CellMeasReport(_ServingValid, _OptionalServingMeas, _Neighbors);
		}

		internal override void Serialize(BinaryWriter writer)
		{
			writer.Write((byte)currentVersion.Major);
			writer.Write((byte)currentVersion.Minor);

			writer.Write(ServingValid);
			if(ServingValid){
				OptionalServingMeas.Serialize(writer);
			}
			ObjectFrameSerializationHelper.Serialize(writer, Neighbors, (binaryWriter, item) => item.Serialize(binaryWriter));
		}

		internal override int SerializeSize()
		{
			// The 3 counts the two version bytes plus the one-byte bool written for ServingValid.
			return 3 
				+ (ServingValid ? OptionalServingMeas.SerializeSize() : 0)
				+ (ObjectFrameSerializationHelper.SerializeSize(Neighbors, (item) => item.SerializeSize()));
		}
	}
}
