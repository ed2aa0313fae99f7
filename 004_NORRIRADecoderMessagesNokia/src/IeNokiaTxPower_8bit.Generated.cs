using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
namespace NORRIRA.Decoder.Messages.Nokia
{
	#region Ie definition attribute class: IeNokiaTxPower_8bit

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	public class
	IeNokiaTxPower_8bit
	{
		#region Attribute declarations

		private byte txPowerValue;

		public byte TxPowerValue
		{
			get
			{
				return txPowerValue;
			}
			internal set
			{
				txPowerValue =
				value;
			}
		}


		#endregion

		#region Decode function

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			TxPowerValue = DataBitConverter.ToByteBigEndian( frame.Data, cursor ); 
		}

		#endregion

		#region Constructor

		public IeNokiaTxPower_8bit()
		{
		}
		#endregion
	}

	#endregion
}
