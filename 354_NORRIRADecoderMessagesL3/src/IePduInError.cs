using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
namespace NORRIRA.Decoder.Messages.L3 {
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePduInError {
			
			/// <summary>
			/// Information Element 8 Bits Byte Length of the name i.e number of octets of the name
			/// </summary>
			public byte Length {
				get;
				internal set;
			}


			private ReadOnlyCollection<byte> m_pDU;

		/// <summary>
		/// List of Bytes. Represents Array which is a Array in D2 it is [PDU] in.ry
		/// </summary>
		public ReadOnlyCollection<byte> PDU {
			get {
				if (m_pDU == null)
					m_pDU = new ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				return m_pDU;
			}
			internal set {
				m_pDU = value;
			}
		}
        /// <summary>
        /// Decodes information element
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			{
				Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			cursor.PushBitLimit(Length * 8);
			try {
				var items = new System.Collections.Generic.List<byte>(255);
				for (int i = 0;i < 255 && cursor.BitsLeft > 7;i++) {
					{
						items.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
					}
				}
				PDU = new ReadOnlyCollection<byte>(items);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
