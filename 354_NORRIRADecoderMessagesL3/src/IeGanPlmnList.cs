using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
namespace NORRIRA.Decoder.Messages.L3 {
	/// <summary>
	/// GAN PLMN List type
	/// </summary>
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGanPlmnList {
			/// <summary>
			/// List of PLMNs. Represents ElementList which is a Vector in D2 it is [PLMNs List] in RC.GAN.TS.ry
			/// </summary>
			[System.Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class PLMNsElement {
				/// <summary>
				/// Information Element PLMN Identity
				/// </summary>
				public IePlmnIdentity plmn {
					get;
					internal set;
				}

				/// <summary>
				/// Information Element 8 Bits Byte
				/// </summary>
				public byte Spare {
					get;
					internal set;
				}

				/// <summary>
				/// Information Element 8 Bits Byte
				/// </summary>
				public byte GSZI {
					get;
					internal set;
				}

				/// <summary>
				/// Information Element 8 Bits Byte
				/// </summary>
				public byte GANCADDR {
					get;
					internal set;
				}

				/// <summary>
				/// Information Element 8 Bits Byte
				/// </summary>
				public byte SEGWADDR {
					get;
					internal set;
				}

				/// <summary>
				/// Information Element GAN IP Address
				/// </summary>

				public IeTvpGanIpAddress OptionalGANCGANCSEGWadr {
					get;
					internal set;
				}

				public TagFQDN OptionalFQDN {
					get;
					internal set;
				}

				/// <summary>
				/// Information Element GAN IP Address
				/// </summary>

				public IeTvpGanIpAddress OptionalGANCadr {
					get;
					internal set;
				}

				public TagFQDN2 OptionalFQDN2 {
					get;
					internal set;
				}

				/// <summary>
				/// Information Element GAN Service Zone Information
				/// </summary>
				public IeGANServiceZoneInformation OptionalzoneInfo {
					get;
					internal set;
				}


			    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
	                {
	                    var temp = new IePlmnIdentity();
	                    temp.Decode(frame, cursor, context);
		                plmn = temp;
	                }

					// exact bit length pattern: 3
					{
						Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					}

					// exact bit length pattern: 1
					{
						GSZI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					}

					// exact bit length pattern: 2
					{
						GANCADDR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
					}

					// exact bit length pattern: 2
					{
						SEGWADDR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
					}

					if (SEGWADDR == 0) {
	                    var temp = new IeTvpGanIpAddress();
	                    temp.Decode(frame, cursor, context);
		                OptionalGANCGANCSEGWadr = temp;
					} else {
	                    var temp = new TagFQDN();
	                    temp.Decode(frame, cursor, context);
		                OptionalFQDN = temp;
					}

					if (GANCADDR == 0) {
	                    var temp = new IeTvpGanIpAddress();
	                    temp.Decode(frame, cursor, context);
		                OptionalGANCadr = temp;
					} else {
	                    var temp = new TagFQDN2();
	                    temp.Decode(frame, cursor, context);
		                OptionalFQDN2 = temp;
					}

					if (GSZI == 1) {
	                    var temp = new IeGANServiceZoneInformation();
	                    temp.Decode(frame, cursor, context);
		                OptionalzoneInfo = temp;
	                }
				}

				/// <summary>
				/// TAG 0x61 GANCSEGW FQDN
				/// </summary>
				[System.Serializable]
				[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagFQDN {
					/// <summary>
					/// Information Element 8 Bits Byte Length of the name i.e number of octets of the name
					/// </summary>
					public byte Length {
						get;
						internal set;
					}

					/// <summary>
					/// Information Element GAN DNS Name
					/// </summary>
					public IeAccessPointName_DnsName GANCSEGWName {
						get;
						internal set;
					}
					/// <summary>
					/// Decodes information element
					/// </summary>
		            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
						{
							Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						}
						{
							// complex type
		                    var temp = new IeAccessPointName_DnsName();
		                    temp.Decode(frame, cursor, context, Length);
							GANCSEGWName = temp;
						}
					}
				}

				/// <summary>
				/// TAG 0x61 GANC FQDN
				/// </summary>
				[System.Serializable]
				[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagFQDN2 {
					/// <summary>
					/// Information Element 8 Bits Byte Length of the name i.e number of octets of the name
					/// </summary>
					public byte Length {
						get;
						internal set;
					}

					/// <summary>
					/// Information Element GAN DNS Name
					/// </summary>
					public IeAccessPointName_DnsName GANCName {
						get;
						internal set;
					}
					/// <summary>
					/// Decodes information element
					/// </summary>
		            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
						{
							Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						}
						{
							// complex type
		                    var temp = new IeAccessPointName_DnsName();
		                    temp.Decode(frame, cursor, context, Length);
							GANCName = temp;
						}
					}
				}
		}

		private ReadOnlyCollection<PLMNsElement> m_pLMNs;

		/// <summary>
		/// GAN PLMN List Length type
		/// </summary>
		public IeGanLength1_2 len {
			get;
			internal set;
		}

		/// <summary>
		/// Information Element 8 Bits Byte
		/// </summary>
		public byte nrOfPLMNs {
			get;
			internal set;
		}

		/// <summary>
		/// List of PLMNs. Represents ElementList which is a Vector in D2 it is [PLMNs List] in RC.GAN.TS.ry
		/// </summary>
		public ReadOnlyCollection<PLMNsElement> PLMNs {
			get {
				if (m_pLMNs == null)
					m_pLMNs = new ReadOnlyCollection<PLMNsElement>(new System.Collections.Generic.List<PLMNsElement>());
				return m_pLMNs;
			}
			internal set {
				m_pLMNs = value;
			}
		}

		/// <summary>
		/// Decodes information element
		/// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
		    {
				// complex type
                var temp = new IeGanLength1_2();
                temp.Decode(frame, cursor, context);
				len = temp;
		    }
			{
				nrOfPLMNs = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			var itemPLMNs = new System.Collections.Generic.List<PLMNsElement>(System.Math.Min(256,(int)nrOfPLMNs));
			for (int i = 0; i < 256 && i < nrOfPLMNs; i++) {
                var temp = new PLMNsElement();
                temp.Decode(frame, cursor, context);
				itemPLMNs.Add(temp);
			}
			PLMNs = new ReadOnlyCollection<PLMNsElement>(itemPLMNs);
		}
	}
}
