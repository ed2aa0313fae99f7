namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.CodeDom.Compiler;

	/// <summary>
	/// IE class for container for IeAfcReportInformationCa data
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAfcReportInformationCa
	{
		private ReadOnlyCollection<AfcReportInfoElement> m_afcReportInfo;

		/// <summary>
		/// Gets AfcReportInfo field
		/// </summary>
		public ReadOnlyCollection<AfcReportInfoElement> AfcReportInfo
		{
			get
			{
				if (m_afcReportInfo == null)
				{
					m_afcReportInfo = new ReadOnlyCollection<AfcReportInfoElement>(new List<AfcReportInfoElement>());
				}
				return m_afcReportInfo;
			}
			internal set { m_afcReportInfo = value; }
		}

		/// <summary>
		/// decode PDU
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">cursor</param>
		/// <param name="context">DecoderContext</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		    //IeAfcReportInformationCa
			List<AfcReportInfoElement> afcReportInfo = new List<AfcReportInfoElement>(2);
			for (int i = 0; i < 2; i++)
			{
				AfcReportInfoElement tmp = new AfcReportInfoElement();
				tmp.Decode(frame, cursor, context);
				afcReportInfo.Add(tmp);
			}
			AfcReportInfo = new ReadOnlyCollection<AfcReportInfoElement>(afcReportInfo);
			//EndIeAfcReportInformationCa
		} 
		/// <summary>
		/// This class Defines AfcReportInfoElement
		/// </summary>
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class AfcReportInfoElement
		{
			private IsCarrierValid m_isCarrierValid;
			private byte m_ccIdx;
			private ushort m_sfn;
			private ushort m_subFn;
			private ushort m_period;
			private int m_curFoAdj;

			/// <summary>
			/// Gets IsCarrierValid field
			/// </summary>
			public IsCarrierValid IsCarrierValid
			{
				get { return m_isCarrierValid; }
				internal set { m_isCarrierValid = value; }
			}
			/// <summary>
			/// Gets CcIdx field
			/// </summary>
			public byte CcIdx
			{
				get { return m_ccIdx; }
				internal set { m_ccIdx = value; }
			}
			/// <summary>
			/// Gets Sfn field
			/// </summary>
			public ushort Sfn
			{
				get { return m_sfn; }
				internal set { m_sfn = value; }
			}
			/// <summary>
			/// Gets SubFn field
			/// </summary>
			public ushort SubFn
			{
				get { return m_subFn; }
				internal set { m_subFn = value; }
			}
			/// <summary>
			/// Gets Period field
			/// </summary>
			public ushort Period
			{
				get { return m_period; }
				internal set { m_period = value; }
			}
			/// <summary>
			/// Gets CurFoAdj field
			/// </summary>
			public int CurFoAdj
			{
				get { return m_curFoAdj; }
				internal set { m_curFoAdj = value; }
			}
			/// <summary>
			/// Decoder PDU
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				int tmpValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				IsCarrierValid = (IsCarrierValid)tmpValue;
				CcIdx = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				cursor.Move(16);//Fill
				Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (Sfn > 1023)
				{
					context.AddRangeFaultWarning("ASN11", Sfn, "out of range", cursor.BitPosition - 16, cursor.BitPosition -1);
				}
				SubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (SubFn > 9)
				{
					context.AddRangeFaultWarning("ASN12", SubFn, "out of range", cursor.BitPosition - 16, cursor.BitPosition -1);
				}
				Period = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				cursor.Move(16);//Fill
				CurFoAdj = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			}
		}
	}
}
