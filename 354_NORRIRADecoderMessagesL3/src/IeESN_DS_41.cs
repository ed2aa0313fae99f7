using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeESN_DS_41
	{
		private ReadOnlyCollection<byte> m__BitStringArray_ESN_DS_41;		

		public ReadOnlyCollection<byte> _BitStringArray_ESN_DS_41
		{
			get
			{
				if (this.m__BitStringArray_ESN_DS_41 == null)
				{
					this.m__BitStringArray_ESN_DS_41 = new ReadOnlyCollection<byte>( new List<byte>( ) );
				}
				return this.m__BitStringArray_ESN_DS_41;
			}
			internal set
			{
				this.m__BitStringArray_ESN_DS_41 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

					List<byte> x1 = new List<byte>( 32 );
					for (int i0 = 0; i0 < 32; i0++)
					{
						x1.Add( (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
					}
					this._BitStringArray_ESN_DS_41 = new ReadOnlyCollection<byte>( x1 );
		}
	}
}
