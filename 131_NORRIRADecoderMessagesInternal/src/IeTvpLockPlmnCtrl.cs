using System;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Internal
{
	/// <summary>
	/// Mode
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeTvpLockPlmnCtrl
    {
        private byte m_mode;
        public byte mode { get {return m_mode;} internal set {m_mode = value;} }

		#region IE Decoder

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		#endregion
	}
}
