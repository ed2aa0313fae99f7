using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDRX_Config
    {
    	#region Element Attributes

    	private byte m_choice_2;

    	private IeDRX_Config.Tagrelease m_optionalrelease;

    	private IeDRX_Config.Tagsetup m_optionalsetup;


    	#endregion


    	#region Element Properties

    	public byte _choice_2
    	{
    		get
    		{
    			return m_choice_2;
    		}

    		internal set
    		{
    			m_choice_2 = value;
    		}
    	}

    	public IeDRX_Config.Tagrelease Optionalrelease
    	{
    		get
    		{
    			return m_optionalrelease;
    		}

    		internal set
    		{
    			m_optionalrelease = value;
    		}
    	}

    	public IeDRX_Config.Tagsetup Optionalsetup
    	{
    		get
    		{
    			return m_optionalsetup;
    		}

    		internal set
    		{
    			m_optionalsetup = value;
    		}
    	}


    	#endregion


    	#region Decode
        public void Decode(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    IeDRX_Config.Tagrelease Optionalrelease = new IeDRX_Config.Tagrelease();
                    Optionalrelease.Decode(frame, cursor, context);
                    this.Optionalrelease = Optionalrelease;

                    break;

                case 1:
                    IeDRX_Config.Tagsetup Optionalsetup = new IeDRX_Config.Tagsetup();
                    Optionalsetup.Decode(frame, cursor, context);
                    this.Optionalsetup = Optionalsetup;

                    break;
            }
        }
    	#endregion

    	#region IeDRX_Config.Tagrelease
    	[Serializable]
    	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    	public class Tagrelease
    	{
    		#region Element Attributes

    		#endregion


    		#region Element Properties

    		#endregion


    		#region Decode
            public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
            }	// End of Decode method.
    		#endregion
    	}	// End of Tagrelease class.
    	#endregion
    	#region IeDRX_Config.Tagsetup
    	[Serializable]
    	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    	public class Tagsetup
    	{
    		#region Element Attributes

    		private IeAsn1OptionalBitmap m_bitmapOfOptionalFlagssetup;

    		private byte m_onDurationTimer;

    		private byte m_drx_InactivityTimer;

    		private byte m_drx_RetransmissionTimer;

    		private byte m_choice_4;

    		private System.Nullable<byte> m_optionalsf10;

    		private System.Nullable<byte> m_optionalsf20;

    		private System.Nullable<byte> m_optionalsf32;

    		private System.Nullable<byte> m_optionalsf40;

    		private System.Nullable<byte> m_optionalsf64;

    		private System.Nullable<byte> m_optionalsf80;

    		private System.Nullable<byte> m_optionalsf128;

    		private System.Nullable<byte> m_optionalsf160;

    		private System.Nullable<byte> m_optionalsf256;

    		private System.Nullable<UInt16> m_optionalsf320;

    		private System.Nullable<UInt16> m_optionalsf512;

    		private System.Nullable<UInt16> m_optionalsf640;

    		private System.Nullable<UInt16> m_optionalsf1024;

    		private System.Nullable<UInt16> m_optionalsf1280;

    		private System.Nullable<UInt16> m_optionalsf2048;

    		private System.Nullable<UInt16> m_optionalsf2560;

    		private IeDRX_Config.Tagsetup.TagshortDRX m_optionalshortDRX;

    		#endregion


    		#region Element Properties

    		public IeAsn1OptionalBitmap BitmapOfOptionalFlagssetup
    		{
    			get
    			{
    				return m_bitmapOfOptionalFlagssetup;
    			}

    			internal set
    			{
    				m_bitmapOfOptionalFlagssetup = value;
    			}
    		}

    		public byte onDurationTimer
    		{
    			get
    			{
    				return m_onDurationTimer;
    			}

    			internal set
    			{
    				m_onDurationTimer = value;
    			}
    		}

    		public byte drx_InactivityTimer
    		{
    			get
    			{
    				return m_drx_InactivityTimer;
    			}

    			internal set
    			{
    				m_drx_InactivityTimer = value;
    			}
    		}

    		public byte drx_RetransmissionTimer
    		{
    			get
    			{
    				return m_drx_RetransmissionTimer;
    			}

    			internal set
    			{
    				m_drx_RetransmissionTimer = value;
    			}
    		}

    		public byte _choice_4
    		{
    			get
    			{
    				return m_choice_4;
    			}

    			internal set
    			{
    				m_choice_4 = value;
    			}
    		}

    		public System.Nullable<byte> Optionalsf10
    		{
    			get
    			{
    				return m_optionalsf10;
    			}

    			internal set
    			{
    				m_optionalsf10 = value;
    			}
    		}

    		public System.Nullable<byte> Optionalsf20
    		{
    			get
    			{
    				return m_optionalsf20;
    			}

    			internal set
    			{
    				m_optionalsf20 = value;
    			}
    		}

    		public System.Nullable<byte> Optionalsf32
    		{
    			get
    			{
    				return m_optionalsf32;
    			}

    			internal set
    			{
    				m_optionalsf32 = value;
    			}
    		}

    		public System.Nullable<byte> Optionalsf40
    		{
    			get
    			{
    				return m_optionalsf40;
    			}

    			internal set
    			{
    				m_optionalsf40 = value;
    			}
    		}

    		public System.Nullable<byte> Optionalsf64
    		{
    			get
    			{
    				return m_optionalsf64;
    			}

    			internal set
    			{
    				m_optionalsf64 = value;
    			}
    		}

    		public System.Nullable<byte> Optionalsf80
    		{
    			get
    			{
    				return m_optionalsf80;
    			}

    			internal set
    			{
    				m_optionalsf80 = value;
    			}
    		}

    		public System.Nullable<byte> Optionalsf128
    		{
    			get
    			{
    				return m_optionalsf128;
    			}

    			internal set
    			{
    				m_optionalsf128 = value;
    			}
    		}

    		public System.Nullable<byte> Optionalsf160
    		{
    			get
    			{
    				return m_optionalsf160;
    			}

    			internal set
    			{
    				m_optionalsf160 = value;
    			}
    		}

    		public System.Nullable<byte> Optionalsf256
    		{
    			get
    			{
    				return m_optionalsf256;
    			}

    			internal set
    			{
    				m_optionalsf256 = value;
    			}
    		}

    		public System.Nullable<UInt16> Optionalsf320
    		{
    			get
    			{
    				return m_optionalsf320;
    			}

    			internal set
    			{
    				m_optionalsf320 = value;
    			}
    		}

    		public System.Nullable<UInt16> Optionalsf512
    		{
    			get
    			{
    				return m_optionalsf512;
    			}

    			internal set
    			{
    				m_optionalsf512 = value;
    			}
    		}

    		public System.Nullable<UInt16> Optionalsf640
    		{
    			get
    			{
    				return m_optionalsf640;
    			}

    			internal set
    			{
    				m_optionalsf640 = value;
    			}
    		}

    		public System.Nullable<UInt16> Optionalsf1024
    		{
    			get
    			{
    				return m_optionalsf1024;
    			}

    			internal set
    			{
    				m_optionalsf1024 = value;
    			}
    		}

    		public System.Nullable<UInt16> Optionalsf1280
    		{
    			get
    			{
    				return m_optionalsf1280;
    			}

    			internal set
    			{
    				m_optionalsf1280 = value;
    			}
    		}

    		public System.Nullable<UInt16> Optionalsf2048
    		{
    			get
    			{
    				return m_optionalsf2048;
    			}

    			internal set
    			{
    				m_optionalsf2048 = value;
    			}
    		}

    		public System.Nullable<UInt16> Optionalsf2560
    		{
    			get
    			{
    				return m_optionalsf2560;
    			}

    			internal set
    			{
    				m_optionalsf2560 = value;
    			}
    		}

    		public IeDRX_Config.Tagsetup.TagshortDRX OptionalshortDRX
    		{
    			get
    			{
    				return m_optionalshortDRX;
    			}

    			internal set
    			{
    				m_optionalshortDRX = value;
    			}
    		}

    		#endregion


    		#region Decode
    		public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
                IeAsn1OptionalBitmap BitmapTemp = new IeAsn1OptionalBitmap();
                BitmapTemp.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagssetup = BitmapTemp;

                onDurationTimer = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                drx_InactivityTimer = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

                drx_RetransmissionTimer = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                switch (_choice_4)
                {
                    case 11:
                        Optionalsf640 = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);

                        break;

                    case 10:
                        Optionalsf512 = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);

                        break;

                    case 0:
                        Optionalsf10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                        break;

                    case 1:
                        Optionalsf20 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

                        break;

                    case 3:
                        Optionalsf40 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

                        break;

                    case 8:
                        Optionalsf256 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                        break;

                    case 4:
                        Optionalsf64 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

                        break;

                    case 5:
                        Optionalsf80 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

                        break;

                    case 6:
                        Optionalsf128 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

                        break;

                    case 7:
                        Optionalsf160 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                        break;

                    case 2:
                        Optionalsf32 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

                        break;

                    case 9:
                        Optionalsf320 = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);

                        break;

                    case 12:
                        Optionalsf1024 = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);

                        break;

                    case 15:
                        Optionalsf2560 = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);

                        break;

                    case 13:
                        Optionalsf1280 = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);

                        break;

                    case 14:
                        Optionalsf2048 = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);

                        break;
                }

                if (BitmapOfOptionalFlagssetup.BitFlagIsValidAndEnabled(0))
                {
                    IeDRX_Config.Tagsetup.TagshortDRX OptionalshortDRX = new IeDRX_Config.Tagsetup.TagshortDRX();
                    OptionalshortDRX.Decode(frame, cursor, context);
                    this.OptionalshortDRX = OptionalshortDRX;
                }
            }
    		#endregion
    		#region IeDRX_Config.shortDRX
    		[Serializable]
    		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    		public class TagshortDRX
    		{
    			#region Element Attributes

    			private byte m_shortDRX_Cycle;

    			private byte m_drxShortCycleTimer;

    			#endregion


    			#region Element Properties

    			public byte shortDRX_Cycle
    			{
    				get
    				{
    					return m_shortDRX_Cycle;
    				}

    				internal set
    				{
    					m_shortDRX_Cycle = value;
    				}
    			}

    			public byte drxShortCycleTimer
    			{
    				get
    				{
    					return m_drxShortCycleTimer;
    				}

    				internal set
    				{
    					m_drxShortCycleTimer = value;
    				}
    			}

    			#endregion


    			#region Decode
    			public void Decode(
                    DataFrame frame,
                    Cursor cursor,
                    DecoderContext context)
                {
                    shortDRX_Cycle = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                    drxShortCycleTimer = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
                }
    			#endregion
    		}	// End of TagshortDRX class.
    		#endregion
    	}	// End of Tagsetup class.
    	#endregion
    }	// End of IeDRX_Config class.
}	// End of namespace NORRIRA.Decoder.Messages.L3Eps
