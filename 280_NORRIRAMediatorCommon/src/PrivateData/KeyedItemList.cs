/*
 * Keeps a list of secret envelopes as one private data record, with add, remove, clear and lookup
 * by hash. Its body is written after the base record's header as a count, then each envelope as a
 * length-prefixed byte array from ToBytes. Reading walks the same layout back through FromBytes.
 * Hashes are compared byte for byte.
 */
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
		/// <summary>
		/// An empty list of the product keys, as <see cref="PrivateDataStore.Read{T}"/> makes one to read into.
		/// </summary>
		public KeyedItemList() : this(RecordKey.ProductKeys, new Version(0, 0))
		{
		}
		/// <summary>
		/// Where the mediator client sets up its protected store it asks for the product's key. The keys are made
		/// by the licence component, which is not here: no key is made, and the store keeps what it holds.
		/// </summary>
		internal static void CreateKey(PrivateDataStore store, int seed, ProductIdentity productIdentity, Version version)
		{
			if (store == null)
			{
				throw new ArgumentNullException("store");
			}
			DiagnosticLog.Log("No product key is made", productIdentity, version);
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
			// Only the first envelope with a matching hash is removed; a hash with no match is
			// logged instead of thrown.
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
			// Find returns the first envelope whose Hash equals hash element by element, or null
			// when none does.
			return this.entries.Find(new Predicate<SecretEnvelope>(filter.MatchesHash));
		}
		internal ReadOnlyCollection<SecretEnvelope> Entries
		{
			get
			{
				// Callers get a read-only view over the live list, so later adds and removes show
				// through it.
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
					// The length prefix tells OnDeserialize how many bytes to hand to FromBytes;
					// for example, envelopes of 40 and 48 bytes give 4 + (4 + 40) + (4 + 48) = 100
					// bytes after the header.
					writer.Write(array.Length);
					writer.Write(array);
				}
			}
		}
		protected override void OnDeserialize(BinaryReader reader)
		{
			int num = reader.ReadInt32();
			// Entries read here are appended to whatever the list already holds.
			for (int i = 0; i < num; i++)
			{
				int num2 = reader.ReadInt32();
				// At the end of the stream ReadBytes returns fewer than num2 bytes instead of
				// throwing, and FromBytes then gets the short array.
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
				// This matches when First and Last equal the version's major and minor parts and
				// the first four bytes of Hash, read as an int, equal the product identity.
				return f.First == this.version.Major && f.Last == this.version.Minor && BitConverter.ToInt32(f.Hash, 0) == (int)this.productIdentity;
			}
		}
	}
}
