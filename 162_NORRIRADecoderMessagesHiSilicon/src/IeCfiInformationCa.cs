using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// IeCfiInformationCa
	/// 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeCfiInformationCa
	{
		#region Private fields

		private ushort m_sfn;
		private ushort m_subFn;
		private ReadOnlyCollection<CfiInfoCaElement> m_cfiInfoCa;
		#endregion
		#region Public properties

		/// <summary>
		/// System Frame Number(10bit)
		/// </summary>
		public ushort Sfn
		{
			get
			{
				return m_sfn;
			}
			internal set
			{
				m_sfn = value;
			}
		}

		/// <summary>
		/// Sub-Frame Number
		/// </summary>
		public ushort SubFn
		{
			get
			{
				return m_subFn;
			}
			internal set
			{
				m_subFn = value;
			}
		}

		/// <summary>
		/// cfi information of cj
		/// </summary>
		public ReadOnlyCollection<CfiInfoCaElement> CfiInfoCa
		{
			get
			{
				if (m_cfiInfoCa == null)
				{
					m_cfiInfoCa = new ReadOnlyCollection<CfiInfoCaElement>(new List<CfiInfoCaElement>());
				}
				return m_cfiInfoCa;
			}
			internal set
			{
				m_cfiInfoCa = value;
			}
		}
		#endregion
		#region Public methods

		/// <summary>
		/// Decoder for IeCfiInformationCa
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (Sfn > 1023)
			{
				context.AddRangeFaultWarning("Invalid value", Sfn, "of parameter [Sfn]", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			SubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (SubFn > 9)
			{
				context.AddRangeFaultWarning("Invalid value", SubFn, "of parameter [SubFn]", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			var CfiInfoCaElements = new List<CfiInfoCaElement>(2);
			for (var CfiInfoCaIndex = 0; CfiInfoCaIndex < 2; CfiInfoCaIndex++)
			{
				var CfiInfoCaElement = new CfiInfoCaElement();
				CfiInfoCaElement.Decode(frame, cursor, context);
				CfiInfoCaElements.Add(CfiInfoCaElement);
			}
			CfiInfoCa = new ReadOnlyCollection<CfiInfoCaElement>(CfiInfoCaElements);
		}

		#endregion
		#region Complex type

		/// <summary>
		/// CfiInfoCaElement
		/// 
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class CfiInfoCaElement
		{
			#region Private fields

			private IsCarrierValid m_isCarrierValid;
			private byte m_ccIdx;
			private ushort m_cfi;
			#endregion
			#region Public properties

			/// <summary>
			/// se flag bit[0]ï¼type is IsCarrierValid
			/// </summary>
			public IsCarrierValid IsCarrierValid
			{
				get
				{
					return m_isCarrierValid;
				}
				internal set
				{
					m_isCarrierValid = value;
				}
			}

			public byte CcIdx
			{
				get
				{
					return m_ccIdx;
				}
				internal set
				{
					m_ccIdx = value;
				}
			}

			public ushort Cfi
			{
				get
				{
					return m_cfi;
				}
				internal set
				{
					m_cfi = value;
				}
			}
			#endregion
			#region Public methods

			/// <summary>
			/// Decoder for CfiInfoCaElement
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				int IsCarrierValidValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				IsCarrierValid = (IsCarrierValid)IsCarrierValidValue;
				CcIdx = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				Cfi = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (Cfi > 3)
				{
					context.AddRangeFaultWarning("Invalid value", Cfi, "of parameter [Cfi]", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
			}
			#endregion
		}
		#endregion
	}
}
