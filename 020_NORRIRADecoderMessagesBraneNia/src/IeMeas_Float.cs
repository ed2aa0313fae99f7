using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;


using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMeas_Float
	{
		short m_mantissa;
		public short Mantissa
		{
			get
			{
				return this.m_mantissa;
			}
			internal set
			{
				this.m_mantissa = value;
			}
		}

		short m_exp;
		public short Exp
		{
			get
			{
				return this.m_exp;
			}
			internal set
			{
				this.m_exp = value;
			}
		}
		#region IMessageDecoder Members

		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Mantissa = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
		
			this.Exp = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			
		}
		#endregion
	}
}
