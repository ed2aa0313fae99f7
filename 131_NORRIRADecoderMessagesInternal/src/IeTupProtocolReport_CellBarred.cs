using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Internal
{
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class IeTupProtocolReport_CellBarred
	{
		#region Attributes
		private byte tmpIgnoreCellBarred;
		#endregion
		
		#region Properties
		public byte IgnoreCellBarred
		{
			get
			{
				return this.tmpIgnoreCellBarred;
			}
			internal set
			{
				this.tmpIgnoreCellBarred = value;
			}
		}
		#endregion
		
		#region Methods
		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.IgnoreCellBarred = frame.Data.ToByteBigEndian(cursor);
		}
		#endregion
	}
}
