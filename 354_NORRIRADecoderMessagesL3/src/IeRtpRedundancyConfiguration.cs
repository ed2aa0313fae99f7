using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
namespace NORRIRA.Decoder.Messages.L3 {
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRtpRedundancyConfiguration {
			/// <summary>
			/// Data Element Type. Represents Choice which is a sequence in D2 it is [DataElement] in.ry
			/// </summary>
			[System.Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class DataElement {
				/// <summary>
				/// Information Element 2-bit Unsigned Integer
				/// </summary>
				public byte CodecMode {
					get;
					internal set;
				}

				/// <summary>
				/// Information Element 4-bit Unsigned Integer
				/// </summary>
				public byte Spare {
					get;
					internal set;
				}

				/// <summary>
				/// Information Element 2-bit Unsigned Integer
				/// </summary>
				public byte WindowSize {
					get;
					internal set;
				}
			    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
					{
						CodecMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
					}

					{
						Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					}

					{
						WindowSize = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
					}
				}
			}
			
			/// <summary>
			/// Information Element 8 Bits Byte Length of RtpRedundancyConfiguration i.e number of octets of RtpRedundancyConfiguration
			/// </summary>
			public byte Length {
				get;
				internal set;
			}


			private ReadOnlyCollection<DataElement> m_data;

		/// <summary>
		/// List of DataElements. Represents ElementList which is a Vector in D2 it is [DataElements] in.ry
		/// </summary>
		public ReadOnlyCollection<DataElement> Data {
			get {
				if (m_data == null)
					m_data = new ReadOnlyCollection<DataElement>(new System.Collections.Generic.List<DataElement>());
				return m_data;
			}
			internal set {
				m_data = value;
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
				var items = new System.Collections.Generic.List<DataElement>(10);
				for (int i = 0;i < 10 && cursor.BitsLeft > 7;i++) {
					var item = new DataElement();
					item.Decode(frame, cursor, context);
					items.Add(item);
				}
				Data = new ReadOnlyCollection<DataElement>(items);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
