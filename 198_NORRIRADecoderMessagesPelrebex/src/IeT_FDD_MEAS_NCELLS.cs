/*
 * Decodes up to three per-frequency neighbour measurement entries and exposes them as a read-only
 * collection. Decode builds the list from the shared cursor, and the property getter supplies an
 * empty collection if nothing has been assigned yet.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeT_FDD_MEAS_NCELLS
	{
		private ReadOnlyCollection<IeT_FDD_MEAS_PER_FREQ> m_neighborMeasPerFreq;
		public ReadOnlyCollection<IeT_FDD_MEAS_PER_FREQ> NeighborMeasPerFreq
		{
			get
			{
				// The empty collection is created once and cached, so repeated reads before Decode
				// return the same instance.
				if (m_neighborMeasPerFreq == null)
				{
					m_neighborMeasPerFreq = new ReadOnlyCollection<IeT_FDD_MEAS_PER_FREQ>(new List<IeT_FDD_MEAS_PER_FREQ>());
				}
				return m_neighborMeasPerFreq;
			}
			internal set
			{
				m_neighborMeasPerFreq = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<IeT_FDD_MEAS_PER_FREQ> items = new List<IeT_FDD_MEAS_PER_FREQ>(3);
			// An entry is attempted only while at least 1176 bits remain; for example, with 1000
			// bits left at the start, no entry is read and the collection ends up empty.
			for (int index = 0; index < 3 && cursor.BitsLeft >= 1176; index++)
			{
				IeT_FDD_MEAS_PER_FREQ item = new IeT_FDD_MEAS_PER_FREQ();
				item.Decode(frame, cursor, context);
				items.Add(item);
			}
			NeighborMeasPerFreq = new ReadOnlyCollection<IeT_FDD_MEAS_PER_FREQ>(items);
		}
	}
}
