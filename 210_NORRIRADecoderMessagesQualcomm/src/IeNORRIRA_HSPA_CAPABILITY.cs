using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNORRIRA_HSPA_CAPABILITY
	{
		///<summary>
		///Parser for IEI 'Type'
		///</summary>
		private IeNORRIRA_HSPA_TYPE m_type;

		///<summary>
		///Parser for IEI 'HspaCategory'
		///</summary>
		private byte m_hspaCategory;

		///<summary>
		///Parser for IEI 'HsupaCategory'
		///</summary>
		private byte m_hsupaCategory;



		///<summary>
		///Property returning the value of IEI 'Type'
		///</summary>
		[field: NonSerialized()]
		public IeNORRIRA_HSPA_TYPE Type
		{
			get { return m_type; }
			internal set { m_type = value; }
		}

		///<summary>
		///Property returning the value of IEI 'HspaCategory'
		///</summary>
		[field: NonSerialized()]
		public byte HspaCategory
		{
			get { return m_hspaCategory; }
			internal set { m_hspaCategory = value; }
		}

		///<summary>
		///Property returning the value of IEI 'HsupaCategory'
		///</summary>
		[field: NonSerialized()]
		public byte HsupaCategory
		{
			get { return m_hsupaCategory; }
			internal set { m_hsupaCategory = value; }
		}



		///<summary>
		///Decode information 
		///</summary>
		///<param name="frame">given input argument</param>
		///<param name="cursor">moving bit pointer</param>
		///<param name="context">context parameter to link to extracted data</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeNORRIRA_HSPA_TYPE c = new IeNORRIRA_HSPA_TYPE();
			c.Decode(frame, cursor, context);
			Type = c;

			HspaCategory = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			HsupaCategory = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

	}
}
