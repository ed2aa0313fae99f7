/*
 * Holds the version numbers and a text description reported by the equipment, and moves them to
 * and from a binary stream. Eight 32-bit version numbers go first, in a fixed order, and the
 * Information string follows. Deserialize and SerializeSize use the stream's serialize version to
 * decide which of these two blocks are present. Serialize always writes both blocks.
 */
using System;
using System.IO;

using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz
{
	[System.Serializable]
	public class VersionInformationFrame : ObjectFrame
	{
		string information;
		int mainVersion;
		int subVersion;
		int majorVersion;
		int minorVersion;
		int patchVersion;
		int qfeVersion;
		int basicInterfaceVersion;
		int applicationInterfaceVersion;
		/// <summary>
		/// Frames read from a stream older than 1.1 never set Information, so this returns the
		/// field's default.
		/// </summary>
		public override string ToString()
		{
			return Information;
		}
		public string Information
		{
			get{return information;}
			internal set { information = value; }
		}
		public int MainVersion
		{
			get { return mainVersion; }
			internal set { mainVersion = value; }
		}
		public int SubVersion
		{
			get { return subVersion; }
			internal set { subVersion = value; }
		}
		public int MajorVersion
		{
			get { return majorVersion; }
			internal set { majorVersion = value; }
		}
		public int MinorVersion
		{
			get { return minorVersion; }
			internal set { minorVersion = value; }
		}
		public int PatchVersion
		{
			get { return patchVersion; }
			internal set { patchVersion = value; }
		}
		public int QfeVersion
		{
			get { return qfeVersion; }
			internal set { qfeVersion = value; }
		}
		public int BasicInterfaceVersion
		{
			get { return basicInterfaceVersion; }
			internal set { basicInterfaceVersion = value; }
		}
		public int ApplicationInterfaceVersion
		{
			get { return applicationInterfaceVersion; }
			internal set { applicationInterfaceVersion = value; }
		}
		
		/// <summary>
		/// Reads must follow the order Serialize writes, because each ReadInt32 takes the next 4
		/// bytes. Before 1.0 nothing is read and all values stay 0; from 1.1 the string follows the
		/// eight integers.
		/// </summary>
		protected override void Deserialize(Stream input, Version serializedVersion)
		{
			var reader = new BinaryReader(input);
			if (serializedVersion >= Shared.SerializeVersion.Version_1_0)
			{
				MainVersion = reader.ReadInt32();
				SubVersion = reader.ReadInt32();
				MajorVersion = reader.ReadInt32();
				MinorVersion = reader.ReadInt32();
				PatchVersion = reader.ReadInt32();
				QfeVersion = reader.ReadInt32();
				BasicInterfaceVersion = reader.ReadInt32();
				ApplicationInterfaceVersion = reader.ReadInt32();
			}
			if (serializedVersion >= Shared.SerializeVersion.Version_1_1)
			Information = reader.DeserializeString();
		}
		protected override void Serialize(Stream output)
		{
			var writer = new BinaryWriter(output);
			writer.Write(MainVersion);
			writer.Write(SubVersion);
			writer.Write(MajorVersion);
			writer.Write(MinorVersion);
			writer.Write(PatchVersion);
			writer.Write(QfeVersion);
			writer.Write(BasicInterfaceVersion);
			writer.Write(ApplicationInterfaceVersion);
			writer.Serialize(Information);
		}
		/// <summary>
		/// Mirrors the version checks in Deserialize. At 1.0 the size is 8 × 4 = 32 bytes; at 1.1
		/// it is 32 plus the serialized size of Information.
		/// </summary>
		protected override int SerializeSize
		{
			get
			{
				int size = 0;
				if (base.FrameSerializeVersion >= Shared.SerializeVersion.Version_1_0)
				size+=sizeof(int) * 8;
				if (base.FrameSerializeVersion >= Shared.SerializeVersion.Version_1_1)
				size += Information.SerializeSize();
				return size;
			}
		}
		/// <summary>
		/// 1.1 is the newest layout Deserialize reads, and it adds the Information string.
		/// </summary>
		static Version HighestSupportedVersion
		{
			get { return Shared.SerializeVersion.Version_1_1; }
		}
	}
}
