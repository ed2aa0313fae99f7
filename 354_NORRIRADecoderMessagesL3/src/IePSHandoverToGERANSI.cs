using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
namespace NORRIRA.Decoder.Messages.L3 {
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePSHandoverToGERANSI {
			
			/// <summary>
			/// Length of SI: 1
			/// </summary>
			public byte SI1Payload {
				get;
				internal set;
			}

			
			private ReadOnlyCollection<byte> m_sI1;

		public ReadOnlyCollection<byte> SI1 {
			get {
				if (m_sI1 == null)
					m_sI1 = new ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				return m_sI1;
			}
			internal set {
				m_sI1 = value;
			}
		}

			/// <summary>
			/// Length of SI: 3
			/// </summary>
			public byte SI3Payload {
				get;
				internal set;
			}

			
			private ReadOnlyCollection<byte> m_sI3;

		public ReadOnlyCollection<byte> SI3 {
			get {
				if (m_sI3 == null)
					m_sI3 = new ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				return m_sI3;
			}
			internal set {
				m_sI3 = value;
			}
		}

			/// <summary>
			/// Length of SI: 13
			/// </summary>
			public byte SI13Payload {
				get;
				internal set;
			}

			
			private ReadOnlyCollection<byte> m_sI13;

		public ReadOnlyCollection<byte> SI13 {
			get {
				if (m_sI13 == null)
					m_sI13 = new ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				return m_sI13;
			}
			internal set {
				m_sI13 = value;
			}
		}
        /// <summary>
        /// Decodes information element
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			{
				SI1Payload = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			cursor.PushBitLimit(SI1Payload * 8);
			try {
				var items = new System.Collections.Generic.List<byte>(255);
				for (int i = 0;i < 255 && cursor.BitsLeft > 7;i++) {
					{
						items.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
					}
				}
				SI1 = new ReadOnlyCollection<byte>(items);
			}
			finally
			{
				cursor.PopBitLimit();
			}

			{
				SI3Payload = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			cursor.PushBitLimit(SI3Payload * 8);
			try {
				var items = new System.Collections.Generic.List<byte>(255);
				for (int i = 0;i < 255 && cursor.BitsLeft > 7;i++) {
					{
						items.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
					}
				}
				SI3 = new ReadOnlyCollection<byte>(items);
			}
			finally
			{
				cursor.PopBitLimit();
			}

			{
				SI13Payload = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			cursor.PushBitLimit(SI13Payload * 8);
			try {
				var items = new System.Collections.Generic.List<byte>(255);
				for (int i = 0;i < 255 && cursor.BitsLeft > 7;i++) {
					{
						items.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
					}
				}
				SI13 = new ReadOnlyCollection<byte>(items);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
