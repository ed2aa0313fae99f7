/*
 * Base class for private data records. TrySerialize writes a header with the version's major and
 * minor parts as two 16-bit values and the kind as a 32-bit int, then lets the subclass write its
 * body. TryDeserialize reads the same header back, replacing Version and Kind, before the subclass
 * reads its body. Both log any exception and return false, so a failure partway leaves whatever
 * was already read or written.
 */
using System;
using System.IO;
using NORRIRA.Mediator.Common;

namespace NORRIRA.Mediator.Common.PrivateData
{
	internal abstract class PrivateDataRecord
	{
		private RecordKey kind;
		private Version version;
		protected abstract void OnSerialize(BinaryWriter writer);
		protected abstract void OnDeserialize(BinaryReader reader);
		internal virtual bool TryDeserialize(Stream stream)
		{
			bool result = false;
			try
			{
				// The reader is left undisposed, so the caller's stream stays open after the call.
				BinaryReader binaryReader = new BinaryReader(stream);
				ushort major = binaryReader.ReadUInt16();
				ushort minor = binaryReader.ReadUInt16();
				Version = new Version((int)major, (int)minor);
				// Kind comes from the stream, so a record read into can end up with a different
				// key than it was built with.
				Kind = (RecordKey)binaryReader.ReadInt32();
				OnDeserialize(binaryReader);
				result = true;
			}
			catch (Exception ex)
			{
				DiagnosticLog.Log(ex.Message, ex);
			}
			return result;
		}
		internal virtual bool TrySerialize(Stream stream)
		{
			bool result = false;
			try
			{
				BinaryWriter binaryWriter = new BinaryWriter(stream);
				binaryWriter.Write((ushort)Version.Major);
				binaryWriter.Write((ushort)Version.Minor);
				binaryWriter.Write((int)Kind);
				OnSerialize(binaryWriter);
				result = true;
			}
			catch (Exception ex)
			{
				DiagnosticLog.Log(ex.Message, ex);
			}
			return result;
		}
		internal RecordKey Kind
		{
			get
			{
				return this.kind;
			}
			private set
			{
				this.kind = value;
			}
		}
		internal Version Version
		{
			get
			{
				return this.version;
			}
			private set
			{
				this.version = value;
			}
		}
		protected PrivateDataRecord(RecordKey index, Version version)
		{
			this.Kind = index;
			this.Version = version;
		}
	}
}
