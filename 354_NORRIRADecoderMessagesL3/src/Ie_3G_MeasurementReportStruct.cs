/*
 * Decodes a 3G measurement report. A 3-bit count N_3G is followed by N_3G + 1 entries, each
 * holding a 7-bit cell list index and a 6-bit reporting quantity. The count is read first because
 * it sets how many 13-bit entries follow.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Workflow.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public  class Ie_3G_MeasurementReportStruct
	{
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public  class QuantityListElement
		{
			public byte _3G_CELL_LIST_INDEX
			{
				get;
				internal set;
			}
			public byte REPORTING_QUANTITY
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				_3G_CELL_LIST_INDEX =  (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));
				REPORTING_QUANTITY =  (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
			}

		}

		public byte N_3G
		{
			get;
			internal set;
		}
		ReadOnlyCollection<Ie_3G_MeasurementReportStruct.QuantityListElement> m_quantityList;
		public ReadOnlyCollection<Ie_3G_MeasurementReportStruct.QuantityListElement> QuantityList
		{
			get
			{
				if (m_quantityList == null)
					m_quantityList = new ReadOnlyCollection<Ie_3G_MeasurementReportStruct.QuantityListElement>(new List<Ie_3G_MeasurementReportStruct.QuantityListElement>());
				return m_quantityList;
			}
			internal set
			{
				m_quantityList = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// 3 bits, so N_3G lies in 0..7, meaning 1..8 entries.
			N_3G =  (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));

			// Capacity is N_3G + 1, capped at 9.
			List<Ie_3G_MeasurementReportStruct.QuantityListElement> quantityList = new List<Ie_3G_MeasurementReportStruct.QuantityListElement>(((N_3G + 1) <= 9) ? (N_3G + 1) : 9);

			// The count is implicit, with no continuation bits. For example, N_3G = 2 reads 3
			// entries of 7 + 6 bits, 39 bits in all.
			for (int i = 0; (i < 9) && (i < ((N_3G + 1))); i++){
				Ie_3G_MeasurementReportStruct.QuantityListElement quantityListElement;

				quantityListElement = new Ie_3G_MeasurementReportStruct.QuantityListElement();
				quantityListElement.Decode(frame, cursor, context);
				quantityList.Add(quantityListElement);
			}
			// Never empty after Decode, since at least one entry is always read. Before Decode,
			// the getter returns an empty list.
			QuantityList = new ReadOnlyCollection<Ie_3G_MeasurementReportStruct.QuantityListElement>(quantityList);
		}

	}
	#pragma warning restore
}
