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


	[ParentMessage((ushort) 0x4104, typeof (QualcommWcdmaLogrecordMessage))]
	[Message(MessageIdentity.QualcommFingerInfoForTA)]
	[Serializable]
	[DisplayName("Finger Information for TA")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommFingerInfoForTA : QualcommWcdmaLogrecordMessage
	{
		private const int NumOfFingers = 32;

		private ReadOnlyCollection<IeFingerInfoForTa_Sample> m_samplesArray;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof (QualcommFingerInfoForTA));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommFingerInfoForTA(identity, data);
		}

		protected QualcommFingerInfoForTA(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public byte Num_Path { get; internal set; }

		public ReadOnlyCollection<IeFingerInfoForTa_Sample> SamplesArray
		{
			get {
				return m_samplesArray ?? (m_samplesArray = new ReadOnlyCollection<IeFingerInfoForTa_Sample>(new List<IeFingerInfoForTa_Sample>()));
			}
			internal set {
				m_samplesArray = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			// @Num_Path - Byte
			Num_Path = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Num_Path < 1 || Num_Path > NumOfFingers) {
				context.AddRangeFaultWarning("@Num_Path", Num_Path, string.Format("Should be between 1, {0}", NumOfFingers), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			var samplesArray = new List<IeFingerInfoForTa_Sample>(Num_Path <= NumOfFingers ? Num_Path : NumOfFingers);
			for (var i = 0; i < NumOfFingers && i < Num_Path && cursor.BitsLeft > 263; i++) { // MaxOccurs=32
				var sample = new IeFingerInfoForTa_Sample();
				sample.Decode(frame, cursor, context);
				samplesArray.Add(sample);
			}
			SamplesArray = new ReadOnlyCollection<IeFingerInfoForTa_Sample>(samplesArray);
		}
	}
}
