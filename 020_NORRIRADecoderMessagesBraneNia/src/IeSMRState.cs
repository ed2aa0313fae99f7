using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia {
  #region IeSMRState

  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeSMRState
	{

		private Byte m_smrState;
		public Byte SmrState
		{
			get
			{
				return this.m_smrState;
			}

			internal set
			{
				this.m_smrState = value;
			}
		}

		/// <summary>
		/// Decode the data defined by this class. 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.SmrState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

	}

	#endregion

}
