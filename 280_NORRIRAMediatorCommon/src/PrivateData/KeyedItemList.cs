using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using NORRIRA.IdentityRepository;
using NORRIRA.Mediator.Common;

namespace NORRIRA.Mediator.Common.PrivateData
{
	internal class KeyedItemList : PrivateDataRecord
	{
		private readonly List<SecretEnvelope> entries;
		internal KeyedItemList(RecordKey index, Version version) : base(index, version)
		{
			this.entries = new List<SecretEnvelope>();
		}
		internal void AddEntry(SecretEnvelope entry)
		{
			if (entry == null)
			{
				throw new ArgumentNullException("o");
			}
			this.entries.Add(entry);
		}
		internal void Remove(byte[] hash)
		{
			SecretEnvelope entry = this.FindEntry(hash);
			if (entry != null)
			{
				this.entries.Remove(entry);
				return;
			}
			DiagnosticLog.Log("Private key not found");
		}
		internal void Clear()
		{
			this.entries.Clear();
		}
		internal SecretEnvelope FindEntry(byte[] hash)
		{
			HashFilter filter = new HashFilter();
			filter.hash = hash;
			return this.entries.Find(new Predicate<SecretEnvelope>(filter.MatchesHash));
		}
		internal ReadOnlyCollection<SecretEnvelope> Entries
		{
			get
			{
				return this.entries.AsReadOnly();
			}
		}
		protected override void OnSerialize(BinaryWriter writer)
		{
			writer.Write(this.entries.Count);
			using (List<SecretEnvelope>.Enumerator enumerator = this.entries.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					SecretEnvelope current = enumerator.Current;
					byte[] array = current.ToBytes();
					writer.Write(array.Length);
					writer.Write(array);
				}
			}
		}
		protected override void OnDeserialize(BinaryReader reader)
		{
			int num = reader.ReadInt32();
			for (int i = 0; i < num; i++)
			{
				int num2 = reader.ReadInt32();
				byte[] array = reader.ReadBytes(num2);
				SecretEnvelope entry = SecretEnvelope.FromBytes(array);
				this.entries.Add(entry);
			}
		}
		private sealed class HashFilter
		{
			public byte[] hash;
			public bool MatchesHash(SecretEnvelope f)
			{
				return Enumerable.SequenceEqual<byte>(f.Hash, this.hash);
			}
		}
		private sealed class IdentityFilter
		{
			public ProductIdentity productIdentity;
			public Version version;
			public bool MatchesIdentity(SecretEnvelope f)
			{
				return f.First == this.version.Major && f.Last == this.version.Minor && BitConverter.ToInt32(f.Hash, 0) == (int)this.productIdentity;
			}
		}
	}
}
