using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUeSecurityCapability
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagOctet5
		{
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class TagOctet6
			{
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class TagOctet7
				{
					private EpsMmSupported gea1;

					private EpsMmSupported gea2;

					private EpsMmSupported gea3;

					private EpsMmSupported gea4;

					private EpsMmSupported gea5;

					private EpsMmSupported gea6;

					private EpsMmSupported gea7;

					public EpsMmSupported Gea1
					{
						get
						{
							return this.gea1;
						}
						internal set
						{
							this.gea1 = value;
						}
					}

					public EpsMmSupported Gea2
					{
						get
						{
							return this.gea2;
						}
						internal set
						{
							this.gea2 = value;
						}
					}

					public EpsMmSupported Gea3
					{
						get
						{
							return this.gea3;
						}
						internal set
						{
							this.gea3 = value;
						}
					}

					public EpsMmSupported Gea4
					{
						get
						{
							return this.gea4;
						}
						internal set
						{
							this.gea4 = value;
						}
					}

					public EpsMmSupported Gea5
					{
						get
						{
							return this.gea5;
						}
						internal set
						{
							this.gea5 = value;
						}
					}

					public EpsMmSupported Gea6
					{
						get
						{
							return this.gea6;
						}
						internal set
						{
							this.gea6 = value;
						}
					}

					public EpsMmSupported Gea7
					{
						get
						{
							return this.gea7;
						}
						internal set
						{
							this.gea7 = value;
						}
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Length)
					{
						cursor.Move(1);
						int num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						this.Gea1 = (EpsMmSupported)num;
						int num2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						this.Gea2 = (EpsMmSupported)num2;
						int num3 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						this.Gea3 = (EpsMmSupported)num3;
						int num4 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						this.Gea4 = (EpsMmSupported)num4;
						int num5 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						this.Gea5 = (EpsMmSupported)num5;
						int num6 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						this.Gea6 = (EpsMmSupported)num6;
						int num7 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						this.Gea7 = (EpsMmSupported)num7;
					}
				}

				private EpsMmSupported uia1;

				private EpsMmSupported uia2;

				private EpsMmSupported uia3;

				private EpsMmSupported uia4;

				private EpsMmSupported uia5;

				private EpsMmSupported uia6;

				private EpsMmSupported uia7;

				private IeUeSecurityCapability.TagOctet5.TagOctet6.TagOctet7 optionalOctet7;

				public EpsMmSupported Uia1
				{
					get
					{
						return this.uia1;
					}
					internal set
					{
						this.uia1 = value;
					}
				}

				public EpsMmSupported Uia2
				{
					get
					{
						return this.uia2;
					}
					internal set
					{
						this.uia2 = value;
					}
				}

				public EpsMmSupported Uia3
				{
					get
					{
						return this.uia3;
					}
					internal set
					{
						this.uia3 = value;
					}
				}

				public EpsMmSupported Uia4
				{
					get
					{
						return this.uia4;
					}
					internal set
					{
						this.uia4 = value;
					}
				}

				public EpsMmSupported Uia5
				{
					get
					{
						return this.uia5;
					}
					internal set
					{
						this.uia5 = value;
					}
				}

				public EpsMmSupported Uia6
				{
					get
					{
						return this.uia6;
					}
					internal set
					{
						this.uia6 = value;
					}
				}

				public EpsMmSupported Uia7
				{
					get
					{
						return this.uia7;
					}
					internal set
					{
						this.uia7 = value;
					}
				}

				public IeUeSecurityCapability.TagOctet5.TagOctet6.TagOctet7 OptionalOctet7
				{
					get
					{
						return this.optionalOctet7;
					}
					internal set
					{
						this.optionalOctet7 = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Length)
				{
					cursor.Move(1);
					int num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					this.Uia1 = (EpsMmSupported)num;
					int num2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					this.Uia2 = (EpsMmSupported)num2;
					int num3 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					this.Uia3 = (EpsMmSupported)num3;
					int num4 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					this.Uia4 = (EpsMmSupported)num4;
					int num5 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					this.Uia5 = (EpsMmSupported)num5;
					int num6 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					this.Uia6 = (EpsMmSupported)num6;
					int num7 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					this.Uia7 = (EpsMmSupported)num7;
					if (Length > 4)
					{
						IeUeSecurityCapability.TagOctet5.TagOctet6.TagOctet7 tagOctet = new IeUeSecurityCapability.TagOctet5.TagOctet6.TagOctet7();
						tagOctet.Decode(frame, cursor, context, Length);
						this.OptionalOctet7 = tagOctet;
					}
				}
			}

			private EpsMmSupported uea0;

			private EpsMmSupported uea1;

			private EpsMmSupported uea2;

			private EpsMmSupported uea3;

			private EpsMmSupported uea4;

			private EpsMmSupported uea5;

			private EpsMmSupported uea6;

			private EpsMmSupported uea7;

			private IeUeSecurityCapability.TagOctet5.TagOctet6 optionalOctet6;

			public EpsMmSupported Uea0
			{
				get
				{
					return this.uea0;
				}
				internal set
				{
					this.uea0 = value;
				}
			}

			public EpsMmSupported Uea1
			{
				get
				{
					return this.uea1;
				}
				internal set
				{
					this.uea1 = value;
				}
			}

			public EpsMmSupported Uea2
			{
				get
				{
					return this.uea2;
				}
				internal set
				{
					this.uea2 = value;
				}
			}

			public EpsMmSupported Uea3
			{
				get
				{
					return this.uea3;
				}
				internal set
				{
					this.uea3 = value;
				}
			}

			public EpsMmSupported Uea4
			{
				get
				{
					return this.uea4;
				}
				internal set
				{
					this.uea4 = value;
				}
			}

			public EpsMmSupported Uea5
			{
				get
				{
					return this.uea5;
				}
				internal set
				{
					this.uea5 = value;
				}
			}

			public EpsMmSupported Uea6
			{
				get
				{
					return this.uea6;
				}
				internal set
				{
					this.uea6 = value;
				}
			}

			public EpsMmSupported Uea7
			{
				get
				{
					return this.uea7;
				}
				internal set
				{
					this.uea7 = value;
				}
			}

			public IeUeSecurityCapability.TagOctet5.TagOctet6 OptionalOctet6
			{
				get
				{
					return this.optionalOctet6;
				}
				internal set
				{
					this.optionalOctet6 = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Length)
			{
				int num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Uea0 = (EpsMmSupported)num;
				int num2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Uea1 = (EpsMmSupported)num2;
				int num3 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Uea2 = (EpsMmSupported)num3;
				int num4 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Uea3 = (EpsMmSupported)num4;
				int num5 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Uea4 = (EpsMmSupported)num5;
				int num6 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Uea5 = (EpsMmSupported)num6;
				int num7 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Uea6 = (EpsMmSupported)num7;
				int num8 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Uea7 = (EpsMmSupported)num8;
				if (Length > 3)
				{
					IeUeSecurityCapability.TagOctet5.TagOctet6 tagOctet = new IeUeSecurityCapability.TagOctet5.TagOctet6();
					tagOctet.Decode(frame, cursor, context, Length);
					this.OptionalOctet6 = tagOctet;
				}
			}
		}

		private byte length;

		private EpsMmSupported eea0;

		private EpsMmSupported n128Eea1;

		private EpsMmSupported n128Eea2;

		private EpsMmSupported n128Eea3;

		private EpsMmSupported eea4;

		private EpsMmSupported eea5;

		private EpsMmSupported eea6;

		private EpsMmSupported eea7;

		private EpsMmSupported eia0;

		private EpsMmSupported n128Eia1;

		private EpsMmSupported n128Eia2;

		private EpsMmSupported n128Eia3;

		private EpsMmSupported eia4;

		private EpsMmSupported eia5;

		private EpsMmSupported eia6;

		private EpsMmSupported eia7;

		private IeUeSecurityCapability.TagOctet5 optionalOctet5;

		public byte Length
		{
			get
			{
				return this.length;
			}
			internal set
			{
				this.length = value;
			}
		}

		public EpsMmSupported Eea0
		{
			get
			{
				return this.eea0;
			}
			internal set
			{
				this.eea0 = value;
			}
		}

		public EpsMmSupported N128Eea1
		{
			get
			{
				return this.n128Eea1;
			}
			internal set
			{
				this.n128Eea1 = value;
			}
		}

		public EpsMmSupported N128Eea2
		{
			get
			{
				return this.n128Eea2;
			}
			internal set
			{
				this.n128Eea2 = value;
			}
		}

		public EpsMmSupported N128Eea3
		{
			get
			{
				return this.n128Eea3;
			}
			internal set
			{
				this.n128Eea3 = value;
			}
		}

		public EpsMmSupported Eea4
		{
			get
			{
				return this.eea4;
			}
			internal set
			{
				this.eea4 = value;
			}
		}

		public EpsMmSupported Eea5
		{
			get
			{
				return this.eea5;
			}
			internal set
			{
				this.eea5 = value;
			}
		}

		public EpsMmSupported Eea6
		{
			get
			{
				return this.eea6;
			}
			internal set
			{
				this.eea6 = value;
			}
		}

		public EpsMmSupported Eea7
		{
			get
			{
				return this.eea7;
			}
			internal set
			{
				this.eea7 = value;
			}
		}

		public EpsMmSupported Eia0
		{
			get
			{
				return this.eia0;
			}
			internal set
			{
				this.eia0 = value;
			}
		}

		public EpsMmSupported N128Eia1
		{
			get
			{
				return this.n128Eia1;
			}
			internal set
			{
				this.n128Eia1 = value;
			}
		}

		public EpsMmSupported N128Eia2
		{
			get
			{
				return this.n128Eia2;
			}
			internal set
			{
				this.n128Eia2 = value;
			}
		}

		public EpsMmSupported N128Eia3
		{
			get
			{
				return this.n128Eia3;
			}
			internal set
			{
				this.n128Eia3 = value;
			}
		}

		public EpsMmSupported Eia4
		{
			get
			{
				return this.eia4;
			}
			internal set
			{
				this.eia4 = value;
			}
		}

		public EpsMmSupported Eia5
		{
			get
			{
				return this.eia5;
			}
			internal set
			{
				this.eia5 = value;
			}
		}

		public EpsMmSupported Eia6
		{
			get
			{
				return this.eia6;
			}
			internal set
			{
				this.eia6 = value;
			}
		}

		public EpsMmSupported Eia7
		{
			get
			{
				return this.eia7;
			}
			internal set
			{
				this.eia7 = value;
			}
		}

		public IeUeSecurityCapability.TagOctet5 OptionalOctet5
		{
			get
			{
				return this.optionalOctet5;
			}
			internal set
			{
				this.optionalOctet5 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit((int)(this.Length * 8));
			try
			{
				int num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Eea0 = (EpsMmSupported)num;
				int num2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.N128Eea1 = (EpsMmSupported)num2;
				int num3 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.N128Eea2 = (EpsMmSupported)num3;
				int num4 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.N128Eea3 = (EpsMmSupported)num4;
				int num5 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Eea4 = (EpsMmSupported)num5;
				int num6 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Eea5 = (EpsMmSupported)num6;
				int num7 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Eea6 = (EpsMmSupported)num7;
				int num8 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Eea7 = (EpsMmSupported)num8;
				int num9 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Eia0 = (EpsMmSupported)num9;
				int num10 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.N128Eia1 = (EpsMmSupported)num10;
				int num11 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.N128Eia2 = (EpsMmSupported)num11;
				int num12 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.N128Eia3 = (EpsMmSupported)num12;
				int num13 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Eia4 = (EpsMmSupported)num13;
				int num14 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Eia5 = (EpsMmSupported)num14;
				int num15 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Eia6 = (EpsMmSupported)num15;
				int num16 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Eia7 = (EpsMmSupported)num16;
				if (this.Length > 2)
				{
					IeUeSecurityCapability.TagOctet5 tagOctet = new IeUeSecurityCapability.TagOctet5();
					tagOctet.Decode(frame, cursor, context, this.Length);
					this.OptionalOctet5 = tagOctet;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
