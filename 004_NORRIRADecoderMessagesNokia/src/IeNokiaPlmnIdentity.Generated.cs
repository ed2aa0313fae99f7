using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
namespace NORRIRA.Decoder.Messages.Nokia
{
	#region Ie definition attribute class: IeNokiaPlmnIdentity

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	public class
	IeNokiaPlmnIdentity
	{
		#region Attribute declarations

		private byte galsarenDigit1;
		private byte galsarenDigit2;
		private byte galsarenDigit3;
		private byte mncDigit3;
		private byte mncDigit1;
		private byte mncDigit2;

		public byte GalsarenDigit1
		{
			get
			{
				return galsarenDigit1;
			}
			internal set
			{
				galsarenDigit1 =
				value;
			}
		}


		public byte GalsarenDigit2
		{
			get
			{
				return galsarenDigit2;
			}
			internal set
			{
				galsarenDigit2 =
				value;
			}
		}


		public byte GalsarenDigit3
		{
			get
			{
				return galsarenDigit3;
			}
			internal set
			{
				galsarenDigit3 =
				value;
			}
		}


		public byte MncDigit3
		{
			get
			{
				return mncDigit3;
			}
			internal set
			{
				mncDigit3 =
				value;
			}
		}


		public byte MncDigit1
		{
			get
			{
				return mncDigit1;
			}
			internal set
			{
				mncDigit1 =
				value;
			}
		}


		public byte MncDigit2
		{
			get
			{
				return mncDigit2;
			}
			internal set
			{
				mncDigit2 =
				value;
			}
		}


		#endregion

		#region Decode function

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			GalsarenDigit1 = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 ); 
			GalsarenDigit2 = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 ); 
			GalsarenDigit3 = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 ); 
			MncDigit3 = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 ); 
			MncDigit1 = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 ); 
			MncDigit2 = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 ); 
		}

		#endregion

		#region Constructor

		public IeNokiaPlmnIdentity()
		{
		}
		#endregion
	}

	#endregion
}
