using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePLMNCtrl
	{
		///<summary>
		///Parser for IEI 'PlmnControlStatus'
		///</summary>
		private byte m_plmnControlStatus;

		///<summary>
		///Parser for IEI 'OptionalGalsarenDigit1'
		///</summary>
		private byte? m_optionalGalsarenDigit1;

		///<summary>
		///Parser for IEI 'OptionalGalsarenDigit2'
		///</summary>
		private byte? m_optionalGalsarenDigit2;

		///<summary>
		///Parser for IEI 'OptionalGalsarenDigit3'
		///</summary>
		private byte? m_optionalGalsarenDigit3;

		///<summary>
		///Parser for IEI 'OptionalMncDigit1'
		///</summary>
		private byte? m_optionalMncDigit1;

		///<summary>
		///Parser for IEI 'OptionalMncDigit2'
		///</summary>
		private byte? m_optionalMncDigit2;

		///<summary>
		///Parser for IEI 'OptionalMncDigit3'
		///</summary>
		private byte? m_optionalMncDigit3;



		///<summary>
		///Property returning the value of IEI 'PlmnControlStatus'
		///</summary>
		[field: NonSerialized()]
		public byte PlmnControlStatus
		{
			get { return m_plmnControlStatus; }
			internal set { m_plmnControlStatus = value; }
		}

		///<summary>
		///Property returning the value of IEI 'OptionalGalsarenDigit1'
		///</summary>
		[field: NonSerialized()]
		public byte? OptionalGalsarenDigit1
		{
			get { return m_optionalGalsarenDigit1; }
			internal set { m_optionalGalsarenDigit1 = value; }
		}

		///<summary>
		///Property returning the value of IEI 'OptionalGalsarenDigit2'
		///</summary>
		[field: NonSerialized()]
		public byte? OptionalGalsarenDigit2
		{
			get { return m_optionalGalsarenDigit2; }
			internal set { m_optionalGalsarenDigit2 = value; }
		}

		///<summary>
		///Property returning the value of IEI 'OptionalGalsarenDigit3'
		///</summary>
		[field: NonSerialized()]
		public byte? OptionalGalsarenDigit3
		{
			get { return m_optionalGalsarenDigit3; }
			internal set { m_optionalGalsarenDigit3 = value; }
		}

		///<summary>
		///Property returning the value of IEI 'OptionalMncDigit1'
		///</summary>
		[field: NonSerialized()]
		public byte? OptionalMncDigit1
		{
			get { return m_optionalMncDigit1; }
			internal set { m_optionalMncDigit1 = value; }
		}

		///<summary>
		///Property returning the value of IEI 'OptionalMncDigit2'
		///</summary>
		[field: NonSerialized()]
		public byte? OptionalMncDigit2
		{
			get { return m_optionalMncDigit2; }
			internal set { m_optionalMncDigit2 = value; }
		}

		///<summary>
		///Property returning the value of IEI 'OptionalMncDigit3'
		///</summary>
		[field: NonSerialized()]
		public byte? OptionalMncDigit3
		{
			get { return m_optionalMncDigit3; }
			internal set { m_optionalMncDigit3 = value; }
		}



		///<summary>
		///Decode information 
		///</summary>
		///<param name="frame">given input argument</param>
		///<param name="cursor">moving bit pointer</param>
		///<param name="context">context parameter to link to extracted data</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			PlmnControlStatus = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (PlmnControlStatus == (byte)1)
			{
				OptionalGalsarenDigit1 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				OptionalGalsarenDigit2 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				OptionalGalsarenDigit3 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				OptionalMncDigit1 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				OptionalMncDigit2 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				OptionalMncDigit3 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}
	}
}
