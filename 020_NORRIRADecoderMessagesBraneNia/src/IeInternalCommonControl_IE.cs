using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia {
  #region IeInternalCommonControl_IE

  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeInternalCommonControl_IE
	{

		private Byte m_ieLen;
		public Byte IELen
		{
			get
			{
				return this.m_ieLen;
			}

			internal set
			{
				this.m_ieLen = value;
			}
		}

		private ReadOnlyCollection<ushort> m_contents;
		public ReadOnlyCollection<ushort> Contents
		{
			get
			{
				if (m_contents == null)
				{
					m_contents = new ReadOnlyCollection<ushort>(new List<ushort>());
				}
				return m_contents;
			}

			internal set
			{
				m_contents = value;
			}
		}

		/// <summary>
		/// Decode the data defined by this class. 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.IELen = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(this.IELen * 8);
			try
			{
				var lst = new List<UInt16>();
				while (cursor.BitsLeft > 15)
				{
					lst.Add(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
				}
				this.Contents = new ReadOnlyCollection<UInt16>(lst);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

	}

#endregion

}
