/*
 * Decodes a list of navigation model satellite entries. A 4-bit length field comes first, then
 * that many entries are decoded one after another from the same cursor and wrapped in a read-only
 * collection.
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

	public partial class IeNavigationModelSatInfoList
	{
		#region Sequence
		private System.Collections.ObjectModel.ReadOnlyCollection<IeNavigationModelSatInfo> m__sequence_1;
		public Byte _sequence_1_size { get; internal set; }
		public System.Collections.ObjectModel.ReadOnlyCollection<IeNavigationModelSatInfo> _sequence_1
		{
			get
			{
				// Lazily supplies an empty collection, so callers that read before Decode get an
				// empty list instead of null.
				if( m__sequence_1 == null)
				{
					m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNavigationModelSatInfo>(new List<IeNavigationModelSatInfo>());
				}
				return m__sequence_1;
			}
			internal set { m__sequence_1 = value; } 
		}

		#endregion
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The 4-bit field plus one gives sizes from 1 to 16. For example, a raw 5 means six
			// entries follow.
			this._sequence_1_size = (Byte)(frame.Data.ToUInt32BigEndian(cursor, 4) + 1);
			// This capacity and the loop bound both stop at 16, which the 4-bit size cannot
			// exceed, so exactly size entries are read.
			int count = this._sequence_1_size <= 16 ? this._sequence_1_size : 16;
			List<IeNavigationModelSatInfo> tmp = new List<IeNavigationModelSatInfo>(count);
			for (int i = 0; i < 16 && i < _sequence_1_size; ++i)
			{
				IeNavigationModelSatInfo value = new IeNavigationModelSatInfo();
				value.Decode(frame, cursor, context);
				tmp.Add(value);
			}
			this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNavigationModelSatInfo>(tmp);
		}

	}
}
