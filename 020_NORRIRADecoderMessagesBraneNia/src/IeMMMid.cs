using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia {
  #region IeMMMid

  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeMMMid
	{

    #region IeiLength

    private Byte m_ieiLength;
		public Byte IeiLength
		{
			get
			{
				return this.m_ieiLength;
			}

			internal set
			{
				this.m_ieiLength = value;
			}
		}

		#endregion

		#region id

		private IeMobileIdentity m_id;
		public IeMobileIdentity id
		{
			get
			{
				return this.m_id;
			}

			internal set
			{
				this.m_id = value;
			}
		}

#endregion

		/// <summary>
		/// Decode the data defined by this class. 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(this.IeiLength * 8);
			try {
				var x_id = new IeMobileIdentity();
				x_id.Decode(frame, cursor, context);
				this.id = x_id;
			}
			finally {
				cursor.PopBitLimit();
			}
		}

	}

#endregion

}
