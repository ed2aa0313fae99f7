using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// DCH Transport Format Combinations downlink
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeTransportChannelDescrTfcsDl
	{
		private ReadOnlyCollection<UInt32> m_tfciListDl;
		private IeTvpLength1_3 m_ieiLength;
		private byte m_type;
	
		/// <summary>
		/// Length indicator of variable length
		/// </summary>
		public IeTvpLength1_3 IeiLength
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

		/// <summary>
		/// Type of TFCS
		/// </summary>
		public byte Type
		{
			get
			{
				return this.m_type;
			}
			internal set
			{
				this.m_type = value;
			}
		}

		/// <summary>
		/// List of TFCIs
		/// </summary>
		public ReadOnlyCollection<UInt32> TfciListDl
		{
			get
			{
				if (this.m_tfciListDl == null) {
					this.m_tfciListDl = new ReadOnlyCollection<UInt32>(new List<UInt32>());
				}
				return this.m_tfciListDl;
			}
			internal set
			{
				this.m_tfciListDl = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){

	        IeTvpLength1_3 ieiLength = new IeTvpLength1_3();
	        ieiLength.Decode(frame, cursor, context);
	        this.IeiLength = ieiLength;

	        cursor.PushBitLimit(this.IeiLength.Length*8);
	        try
	        {
	            this.Type = frame.Data.ToByteBigEndian(cursor);
	            var tfciListDl = new List<UInt32>();
	            while (cursor.BitsLeft > 23)
	            {
	                tfciListDl.Add(frame.Data.ToUInt32BigEndian(cursor, 24));
	            }
				TfciListDl = new ReadOnlyCollection<UInt32>(tfciListDl);
			}
	        finally
	        {
	            cursor.PopBitLimit();
	        }

		}

	}
}
