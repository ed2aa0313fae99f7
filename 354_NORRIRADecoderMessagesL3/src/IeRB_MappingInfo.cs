/*
 * Decodes a list of radio bearer mapping options. A 3-bit length field comes first, then that many
 * options are decoded in turn from the same cursor and stored as a read-only collection.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

	public partial class IeRB_MappingInfo
	{
		#region Sequence
		private System.Collections.ObjectModel.ReadOnlyCollection<IeRB_MappingOption> m__sequence_1;
		public Byte _sequence_1_size { get; internal set; }
		public System.Collections.ObjectModel.ReadOnlyCollection<IeRB_MappingOption> _sequence_1
		{
			get
			{
				// Before Decode runs, the getter creates and keeps an empty collection rather than
				// returning null.
				if( m__sequence_1 == null)
				{
					m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeRB_MappingOption>(new List<IeRB_MappingOption>());
				}
				return m__sequence_1;
			}
			internal set { m__sequence_1 = value; } 
		}

		#endregion
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Three bits plus one give 1 to 8 options. For example, a raw 0 means one option and a
			// raw 7 means eight.
			this._sequence_1_size = (Byte)(frame.Data.ToUInt32BigEndian(cursor, 3) + 1);
			int count = this._sequence_1_size <= 8 ? this._sequence_1_size : 8;
			List<IeRB_MappingOption> tmp = new List<IeRB_MappingOption>(count);
			// The limit of 8 matches the largest size the 3-bit field can express, so every
			// announced option is read.
			for (int i = 0; i < 8 && i < _sequence_1_size; ++i)
			{
				IeRB_MappingOption value = new IeRB_MappingOption();
				value.Decode(frame, cursor, context);
				tmp.Add(value);
			}
			this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeRB_MappingOption>(tmp);
		}

	}
}
