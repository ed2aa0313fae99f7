/*
 * Reads exactly fifteen signed bytes from the frame into a read-only list; the count is fixed
 * rather than taken from the data, and no bits-left check guards the loop.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeT_UMAC_TX_POWER_MEASURE_RESULT_ARRAY
	{
		private ReadOnlyCollection<sbyte> m_txPowerMeasurement;
		public ReadOnlyCollection<sbyte> TxPowerMeasurement
		{
			get
			{
				// Before Decode runs, the getter returns an empty list, never null.
				if (this.m_txPowerMeasurement == null)
				{
					this.m_txPowerMeasurement = new ReadOnlyCollection<sbyte>(new List<sbyte>());
				}
				return this.m_txPowerMeasurement;
			}
			internal set
			{
				this.m_txPowerMeasurement = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<sbyte> list = new List<sbyte>(15);
			int num = 0;
			while (num < 15)
			{
				// The signed read keeps negative measurements, so byte 0xF6 becomes -10.
				list.Add(DataBitConverter.ToSByteBigEndian(frame.Data, cursor));
				num++;
			}
			this.TxPowerMeasurement = new ReadOnlyCollection<sbyte>(list);
		}
	}
}
