namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	
	/// <summary>Information Element Class for BearerCapability-Octet-3a</summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeBearerCapabilityOctet_3a
	{

		/// <summary>Decode Method for BearerCapability-Octet-3a</summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Ext_O3A = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.Coding = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.CTM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.Spare3a = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.SpeechVersionIndication = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			if (this.Ext_O3A == 0 && cursor.BitsLeft > 0)
			{
				List<IeBearerCapabilityOctet_3a.o3BElement> tmpo3BList = new List<IeBearerCapabilityOctet_3a.o3BElement>();
				for (Int32 i1 = 0; i1 < 12; i1 = (i1 + 1))
				{
					IeBearerCapabilityOctet_3a.o3BElement tmpo3B = new IeBearerCapabilityOctet_3a.o3BElement();
					tmpo3B.Decode(frame, cursor, context);
					tmpo3BList.Add(tmpo3B);
					if ((tmpo3B.Ext_O3B == 1 | cursor.BitsLeft == 0))
					{
						break;
					}
				}
				this.Optionalo3B = new ReadOnlyCollection<IeBearerCapabilityOctet_3a.o3BElement>(tmpo3BList);
			}
		}

		/// <summary>o3BElementClass for BearerCapability-Octet-3a</summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class o3BElement
		{

			/// <summary>Decode Method for BearerCapability-Octet-3a</summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Ext_O3B = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Coding = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Spare3b = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				this.SpeechVersionIndication = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}

			/// <summary>Ext-O3BProperty for BearerCapability-Octet-3a</summary>
			public byte Ext_O3B { get; internal set; }

			/// <summary>CodingProperty for BearerCapability-Octet-3a</summary>
			public byte Coding { get; internal set; }

			/// <summary>Spare3bProperty for BearerCapability-Octet-3a</summary>
			public byte Spare3b { get; internal set; }

			/// <summary>SpeechVersionIndicationProperty for BearerCapability-Octet-3a</summary>
			public byte SpeechVersionIndication { get; internal set; }
		}

		/// <summary>Ext-O3AProperty for BearerCapability-Octet-3a</summary>
		public byte Ext_O3A { get; internal set; }

		/// <summary>CodingProperty for BearerCapability-Octet-3a</summary>
		public byte Coding { get; internal set; }

		/// <summary>CTMProperty for BearerCapability-Octet-3a</summary>
		public byte CTM { get; internal set; }

		/// <summary>Spare3aProperty for BearerCapability-Octet-3a</summary>
		public byte Spare3a { get; internal set; }

		/// <summary>SpeechVersionIndicationProperty for BearerCapability-Octet-3a</summary>
		public byte SpeechVersionIndication { get; internal set; }

		/// <summary>o3BProperty for BearerCapability-Octet-3a</summary>
		public ReadOnlyCollection<IeBearerCapabilityOctet_3a.o3BElement> Optionalo3B { get; internal set; }
	}
}
