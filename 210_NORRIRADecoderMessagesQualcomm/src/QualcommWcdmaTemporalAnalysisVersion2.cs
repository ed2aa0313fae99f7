namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.IdentityRepository;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.CodeDom.Compiler;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;


	[ParentMessage((ushort) 0x4186, typeof (QualcommWcdmaLogrecordMessage))]
	[Message(MessageIdentity.QualcommWcdmaTemporalAnalysisVersion2)]
	[Serializable]
	[DisplayName("WCDMA Temporal Analysis Ver 2")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommWcdmaTemporalAnalysisVersion2 : QualcommWcdmaLogrecordMessage
	{
		private ReadOnlyCollection<IePerCellStructure> m_perCellStructureArray;
		private ReadOnlyCollection<IePerPathStructure> m_perPathStructureArray;
		private ReadOnlyCollection<IePerFingerStructure> m_perFingerStructureArray;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof (QualcommWcdmaTemporalAnalysisVersion2));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommWcdmaTemporalAnalysisVersion2(identity, data);
		}

		protected QualcommWcdmaTemporalAnalysisVersion2(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public byte VersionNum { get; internal set; }

		public byte NumCell { get; internal set; }

		public ReadOnlyCollection<IePerCellStructure> PerCellStructureArray
		{
			get {
				return m_perCellStructureArray ?? (m_perCellStructureArray = new ReadOnlyCollection<IePerCellStructure>(new List<IePerCellStructure>()));
			}
			internal set {
				m_perCellStructureArray = value;
			}
		}

		public byte NumPaths { get; internal set; }

		public ReadOnlyCollection<IePerPathStructure> PerPathStructureArray
		{
			get {
				return m_perPathStructureArray ?? (m_perPathStructureArray = new ReadOnlyCollection<IePerPathStructure>(new List<IePerPathStructure>()));
			}
			internal set {
				m_perPathStructureArray = value;
			}
		}

		public byte NumFing { get; internal set; }

		public ReadOnlyCollection<IePerFingerStructure> PerFingerStructureArray
		{
			get {
				return m_perFingerStructureArray ?? (m_perFingerStructureArray = new ReadOnlyCollection<IePerFingerStructure>(new List<IePerFingerStructure>()));
			}
			internal set {
				m_perFingerStructureArray = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			VersionNum = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (VersionNum < 1 || VersionNum > 8) {
				context.AddRangeFaultWarning("@VersionNum", VersionNum, "SHOULD_BE 9", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			NumCell = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumCell > 10) {
				context.AddRangeFaultWarning("@NumCell", NumCell, "MAX_NUM_OF_CELL", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			var perCellStructureArray = new List<IePerCellStructure>(NumCell <= 10 ? NumCell : 10);
			for (var i1 = 0; i1 < 10 && i1 < NumCell; i1++) { // MaxOccurs=10
				var perCellStructure = new IePerCellStructure();
				perCellStructure.Decode(frame, cursor, context, VersionNum);
				perCellStructureArray.Add(perCellStructure);
			}
			PerCellStructureArray = new ReadOnlyCollection<IePerCellStructure>(perCellStructureArray);

			NumPaths = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumPaths > 35) {
				context.AddRangeFaultWarning("@NumPaths", NumPaths, "SHOULD_BE 35", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			var perPathStructureArray = new List<IePerPathStructure>(NumPaths <= 35 ? NumPaths : 35);
			for (var i2 = 0; i2 < 35 && i2 < NumPaths; i2++) { // MaxOccurs=35
				var perPathStructure = new IePerPathStructure();
				perPathStructure.Decode(frame, cursor, context);
				perPathStructureArray.Add(perPathStructure);
			}
			PerPathStructureArray = new ReadOnlyCollection<IePerPathStructure>(perPathStructureArray);

			NumFing = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumFing > 23) {
				context.AddRangeFaultWarning("@NumFing", NumFing, "SHOULD_BE 24", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			var perFingerStructureArray = new List<IePerFingerStructure>(NumFing <= 23 ? NumFing : 23);
			for (var i3 = 0; i3 < 23 && i3 < NumFing; i3++) { // MaxOccurs=23
				var perFingerStructure = new IePerFingerStructure();
				perFingerStructure.Decode(frame, cursor, context, VersionNum);
				perFingerStructureArray.Add(perFingerStructure);
			}
			PerFingerStructureArray = new ReadOnlyCollection<IePerFingerStructure>(perFingerStructureArray);
		}

	}
}
