/*
 * Decodes a GSM measurements message whose body follows its parent's fields: one serving-cell
 * measurement block, then a 16-bit neighbor count whose byte order depends on ProtocolVersion,
 * then as many neighbor blocks as the remaining bits allow. DecodeMessage fills every property
 * through its internal setter. The count is checked against 64 only to raise a warning, and it
 * does not limit how many neighbor blocks are read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable]
	[ParentMessage(new byte[] {2, 15, 0}, typeof (NokiaV3Message)), Message(MessageIdentity.NOKIA_GSM_MEASUREMENTS), System.ComponentModel.DisplayName("GSM Measurements"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaGsmMeasurements : NokiaV3Message
	{
		// Backing list for Neighbors. It stays null until decoding sets it, and until then the
		// getter hands out an empty read-only list.
		private ReadOnlyCollection<IeMeasurementDataBlock> m_neighbors;
		private IeMeasurementDataBlock m_servingCellMeasurementData;
		// A decode sets only one of the two count fields, chosen by ProtocolVersion, and the other
		// stays null.
		private System.Nullable<ushort> m_optionalNumberOfNeighborsBeforeV34;
		private System.Nullable<ushort> m_optionalNumberOfNeighborsV34OrLater;

		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			// Ignores cursor and context and leaves creation to
			// DecodedMessage.InternalCreateMessage, naming this type.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaGsmMeasurements));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaGsmMeasurements(identity, data);
		}

		protected NokiaGsmMeasurements(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public IeMeasurementDataBlock ServingCellMeasurementData
		{
			get
			{
				return m_servingCellMeasurementData;
			}

			internal set
			{
				m_servingCellMeasurementData = value;
			}
		}

		public System.Nullable<ushort> OptionalNumberOfNeighborsBeforeV34
		{
			get
			{
				return m_optionalNumberOfNeighborsBeforeV34;
			}

			internal set
			{
				m_optionalNumberOfNeighborsBeforeV34 = value;
			}
		}

		public System.Nullable<ushort> OptionalNumberOfNeighborsV34OrLater
		{
			get
			{
				return m_optionalNumberOfNeighborsV34OrLater;
			}

			internal set
			{
				m_optionalNumberOfNeighborsV34OrLater = value;
			}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<IeMeasurementDataBlock> Neighbors
		{
			get
			{
				// Lazily creates an empty collection so readers never see null, even on a message
				// that was never decoded.
				if (m_neighbors == null)
				{
					m_neighbors = new ReadOnlyCollection<IeMeasurementDataBlock>(new List<IeMeasurementDataBlock>());
				}
				return m_neighbors;
			}

			internal set
			{
				m_neighbors = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The parent's fields are decoded first, so the serving-cell block below starts
			// wherever that leaves the cursor.
			base.DecodeMessage(frame, cursor, context);
			IeMeasurementDataBlock _4_IeMeasurementDataBlock = new IeMeasurementDataBlock();
			_4_IeMeasurementDataBlock.Decode(frame, cursor, context, 0, ProtocolVersion);
			ServingCellMeasurementData = _4_IeMeasurementDataBlock;
			// Version 34 and up read the count big-endian, and older versions read it
			// little-endian. For example, version 33 fills OptionalNumberOfNeighborsBeforeV34 and
			// leaves OptionalNumberOfNeighborsV34OrLater null.
			if (ProtocolVersion >= 34u)
			{
				OptionalNumberOfNeighborsV34OrLater = new System.Nullable<ushort>(NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
				System.Nullable<ushort> neighborsLength = OptionalNumberOfNeighborsV34OrLater;
				if (neighborsLength.HasValue && neighborsLength.Value > 64)
				{
					// The range passed is the 16 bits just before the cursor, which is the count
					// field just read. Decoding carries on after the warning.
					context.AddRangeFaultWarning("Number of neighbors", OptionalNumberOfNeighborsV34OrLater, "more than 64", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
			}
			else
			{
				OptionalNumberOfNeighborsBeforeV34 = new System.Nullable<ushort>(NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
				System.Nullable<ushort> neighborsLength = OptionalNumberOfNeighborsBeforeV34;
				if (neighborsLength.HasValue && neighborsLength.Value > 64)
				{
					context.AddRangeFaultWarning("Number of neighbors", OptionalNumberOfNeighborsBeforeV34, "more than 64", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
			}
			System.Collections.Generic.List<IeMeasurementDataBlock> _2_IListIeMeasurementDataBlock = new List<IeMeasurementDataBlock>();
			// Neighbor blocks are read while at least 80 bits remain, whatever the count field
			// says. With 79 or fewer bits left the loop stops and those bits stay unread, and if
			// the first check already fails the list is empty.
			while (cursor.BitsLeft >= 80)
			{
				IeMeasurementDataBlock _1_IeMeasurementDataBlock = new IeMeasurementDataBlock();
				_1_IeMeasurementDataBlock.Decode(frame, cursor, context, 0, ProtocolVersion);
				_2_IListIeMeasurementDataBlock.Add(_1_IeMeasurementDataBlock);
			}
			Neighbors = new ReadOnlyCollection<IeMeasurementDataBlock>(_2_IListIeMeasurementDataBlock);
		}
	}
}
