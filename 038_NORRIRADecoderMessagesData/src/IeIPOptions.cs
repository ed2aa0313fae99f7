namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	
	
	/// <summary>
	/// Class to hold parsed Information Element IPOptions
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeIPOptions
	{
		private IeIPOptions.TagOPT m_OptionalOPT;
		
		public IeIPOptions.TagOPT OptionalOPT
		{
			get
			{
				return this.m_OptionalOPT;
			}
			internal set
			{
				this.m_OptionalOPT = value;
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, System.UInt16 Length)
		{
			cursor.PushBitLimit((Length - 4) * 8);
			try
			{
				if ((Length > 4))
				{
					IeIPOptions.TagOPT opt = new IeIPOptions.TagOPT();
					opt.Decode(frame, cursor, context);
					this.OptionalOPT = opt;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
		
		/// <summary>
		/// Class to hold parsed Tagged Element opt
		/// </summary>
		[Serializable()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagOPT
		{
			private IeIPAddrDepr m_OptionalipAddrDepr;
			
			private IeIPCompression m_OptionalipCompression;
			
			private IeIPAddr m_OptionalipAddr;
			
			private IeMobile m_Optionalmobile;
			
			private IePrimDNS m_OptionalprimDNS;
			
			private IePrimWINS m_OptionalprimWINS;
			
			private IeSecDNS m_OptionalsecDNS;
			
			private IeSeqWINS m_OptionalseqWINS;
			
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_OptionalLeftOvers;
			
			public IeIPAddrDepr OptionalipAddrDepr
			{
				get
				{
					return this.m_OptionalipAddrDepr;
				}
				internal set
				{
					this.m_OptionalipAddrDepr = value;
				}
			}
			
			public IeIPCompression OptionalipCompression
			{
				get
				{
					return this.m_OptionalipCompression;
				}
				internal set
				{
					this.m_OptionalipCompression = value;
				}
			}
			
			public IeIPAddr OptionalipAddr
			{
				get
				{
					return this.m_OptionalipAddr;
				}
				internal set
				{
					this.m_OptionalipAddr = value;
				}
			}
			
			public IeMobile Optionalmobile
			{
				get
				{
					return this.m_Optionalmobile;
				}
				internal set
				{
					this.m_Optionalmobile = value;
				}
			}
			
			public IePrimDNS OptionalprimDNS
			{
				get
				{
					return this.m_OptionalprimDNS;
				}
				internal set
				{
					this.m_OptionalprimDNS = value;
				}
			}
			
			public IePrimWINS OptionalprimWINS
			{
				get
				{
					return this.m_OptionalprimWINS;
				}
				internal set
				{
					this.m_OptionalprimWINS = value;
				}
			}
			
			public IeSecDNS OptionalsecDNS
			{
				get
				{
					return this.m_OptionalsecDNS;
				}
				internal set
				{
					this.m_OptionalsecDNS = value;
				}
			}
			
			public IeSeqWINS OptionalseqWINS
			{
				get
				{
					return this.m_OptionalseqWINS;
				}
				internal set
				{
					this.m_OptionalseqWINS = value;
				}
			}
			
			public System.Collections.ObjectModel.ReadOnlyCollection<byte> OptionalLeftOvers
			{
				get
				{
					return this.m_OptionalLeftOvers;
				}
				internal set
				{
					this.m_OptionalLeftOvers = value;
				}
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				bool unput = false;
				while (unput == false)
				{
					if (((this.OptionalipAddrDepr == null) 
								&& (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1) == true)))
					{
						IeIPAddrDepr opt1 = new IeIPAddrDepr();
						opt1.Decode(frame, cursor, context);
						this.OptionalipAddrDepr = opt1;
					}
					else if (((this.OptionalipCompression == null) 
								&& (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2) == true)))
					{
						IeIPCompression opt2 = new IeIPCompression();
						opt2.Decode(frame, cursor, context);
						this.OptionalipCompression = opt2;
					}
					else if (((this.OptionalipAddr == null) 
								&& (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3) == true)))
					{
						IeIPAddr opt3 = new IeIPAddr();
						opt3.Decode(frame, cursor, context);
						this.OptionalipAddr = opt3;
					}
					else if (((this.Optionalmobile == null) 
								&& (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4) == true)))
					{
						IeMobile opt4 = new IeMobile();
						opt4.Decode(frame, cursor, context);
						this.Optionalmobile = opt4;
					}
					else if (((this.OptionalprimDNS == null) 
								&& (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129) == true)))
					{
						IePrimDNS opt5 = new IePrimDNS();
						opt5.Decode(frame, cursor, context);
						this.OptionalprimDNS = opt5;
					}
					else if (((this.OptionalprimWINS == null) 
								&& (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130) == true)))
					{
						IePrimWINS opt6 = new IePrimWINS();
						opt6.Decode(frame, cursor, context);
						this.OptionalprimWINS = opt6;
					}
					else if (((this.OptionalsecDNS == null) 
								&& (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 131) == true)))
					{
						IeSecDNS opt7 = new IeSecDNS();
						opt7.Decode(frame, cursor, context);
						this.OptionalsecDNS = opt7;
					}
					else if (((this.OptionalseqWINS == null) 
								&& (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 132) == true)))
					{
						IeSeqWINS opt8 = new IeSeqWINS();
						opt8.Decode(frame, cursor, context);
						this.OptionalseqWINS = opt8;
					}
					else
					{
						unput = true;
					}
				}
				if ((cursor.BitsLeft > 0))
				{
					int i = 0;
					System.Collections.Generic.List<byte> opt9 = new System.Collections.Generic.List<byte>(50);
					while ((i < 50))
					{
						if ((cursor.BitsLeft >= 8))
						{
							opt9.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
							i++;
						}
						else
						{
							break;
						}
					}
					this.OptionalLeftOvers = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(opt9);
				}
			}
		}
	}
}
