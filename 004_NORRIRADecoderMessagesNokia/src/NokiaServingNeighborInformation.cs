using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Nokia
{
	/// <summary>
	/// Nokia Serving+Neighbor Information.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	// Serving+Neighbors Report [33542]
	[Message(MessageIdentity.NokiaNmn1894Message)]
	[DisplayName("Serving+Neighbor Report")]
	[ParentMessage(196618, typeof(NokiaLegacyTraceMessage))]
	public class NokiaServingNeighborInformation : NokiaLegacyTraceMessage
	{
		private ReadOnlyCollection<IeNokiaServingNeighborInformationElement> m_neighbors;

		private byte m_servingRxLev;
		private byte m_servingRxQual;
		private short m_servingC1;
		private short m_servingC2;
		private ushort m_numberOfNeighbors;

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
			MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(NokiaServingNeighborInformation));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaServingNeighborInformation(identity, data);
		}

		protected NokiaServingNeighborInformation(MessageIdentity identity, Frame data)
		: base(identity, data)
		{ }

		/// <summary>
		/// Gets the Serving Cell RxLev.
		/// </summary>
		public byte ServingRxLev
		{
			get { return m_servingRxLev; }
			internal set { m_servingRxLev = value; }
		}

		/// <summary>
		/// Gets the Serving Cell RxQual.
		/// </summary>
		public byte ServingRxQual
		{
			get { return m_servingRxQual; }
			internal set { m_servingRxQual = value; }
		}

		/// <summary>
		/// Gets the serving C1.
		/// </summary>
		public short ServingC1
		{
			get { return m_servingC1; }
			internal set { m_servingC1 = value; }
		}

		/// <summary>
		/// Gets the serving C2.
		/// </summary>
		public short ServingC2
		{
			get { return m_servingC2; }
			internal set { m_servingC2 = value; }
		}

		/// <summary>
		/// Gets the number of neighbors.
		/// </summary>
		public ushort NumberOfNeighbors
		{
			get { return m_numberOfNeighbors; }
			internal set { m_numberOfNeighbors = value; }
		}

		/// <summary>
		/// Gets the list of neighbors.
		/// </summary>
		public ReadOnlyCollection<IeNokiaServingNeighborInformationElement> Neighbors
		{
			get
			{
				if (m_neighbors is null)
				{
					// set it to an empty collection instead of returning null
					m_neighbors = new ReadOnlyCollection<IeNokiaServingNeighborInformationElement>(new List<IeNokiaServingNeighborInformationElement>());
				}

				return m_neighbors;
			}
			internal set { m_neighbors = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			ServingRxQual = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ServingRxLev = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			bool isLittleEndian = TraceId == 7864326 || TraceId == 7929862 || TraceId == 196618;

			NumberOfNeighbors = (isLittleEndian) ? DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) : DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

			if (NumberOfNeighbors > 6)
			{
				context.AddRangeFaultWarning("Number of Neighbors", NumberOfNeighbors, "as 0..6", cursor.BitPosition - (2 * 8), cursor.BitPosition - 1);
				NumberOfNeighbors = 6;
			}

			var neighbors = new List<IeNokiaServingNeighborInformationElement>();
			for (int i = 0; i < 6; ++i)
			{
				IeNokiaServingNeighborInformationElement ie = new IeNokiaServingNeighborInformationElement();
				ie.DecodeBsicRxLev(frame, cursor, context);
				neighbors.Add(ie);
			}

			foreach (IeNokiaServingNeighborInformationElement ie in neighbors)
			{
				ie.DecodeArfcn(frame, cursor, context, isLittleEndian);
			}

			ServingC1 = (isLittleEndian) ? (short)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) : (short)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

			foreach (IeNokiaServingNeighborInformationElement ie in neighbors)
			{
				ie.DecodeC1(frame, cursor, context, isLittleEndian);
			}

			ServingC2 = (isLittleEndian) ? (short)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) : (short)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

			foreach (IeNokiaServingNeighborInformationElement ie in neighbors)
			{
				ie.DecodeC2(frame, cursor, context, isLittleEndian);
			}

			neighbors.RemoveRange(NumberOfNeighbors, 6 - NumberOfNeighbors);

			// Make read-only collection
			Neighbors = new ReadOnlyCollection<IeNokiaServingNeighborInformationElement>(neighbors);
		}
	}
}
