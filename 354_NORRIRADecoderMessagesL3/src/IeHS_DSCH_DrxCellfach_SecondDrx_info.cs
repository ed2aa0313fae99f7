namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;



	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[SerializableAttribute()]
	public class IeHS_DSCH_DrxCellfach_SecondDrx_info
	{
		public HS_DSCH_SecondDrx_CycleFach hs_dsch_SecondDrx_CycleFach
		{
			get;
			internal set;
		}
		public Byte _choice_2
		{
			get;
			internal set;
		}
		public IeHS_DSCH_DrxCellfach_SecondDrx_info.Tagone_level_DRX Optionalone_level_DRX
		{
			get;
			internal set;
		}
		public IeHS_DSCH_DrxCellfach_SecondDrx_info.Tagtwo_level_DRX Optionaltwo_level_DRX
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				int _hs_dsch_SecondDrx_CycleFach;

				_hs_dsch_SecondDrx_CycleFach = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
				hs_dsch_SecondDrx_CycleFach = ((HS_DSCH_SecondDrx_CycleFach)(_hs_dsch_SecondDrx_CycleFach));
			}
			{
				_choice_2 = ((Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
				switch (_choice_2)
				{
					case (Byte)(0):
					{
						IeHS_DSCH_DrxCellfach_SecondDrx_info.Tagone_level_DRX _Optionalone_level_DRX;
						_Optionalone_level_DRX = new IeHS_DSCH_DrxCellfach_SecondDrx_info.Tagone_level_DRX();
						_Optionalone_level_DRX.Decode(frame, cursor, context);
						Optionalone_level_DRX = _Optionalone_level_DRX;
						
						return;
					}
					case (Byte)(1):
					{
						IeHS_DSCH_DrxCellfach_SecondDrx_info.Tagtwo_level_DRX _Optionaltwo_level_DRX;
						_Optionaltwo_level_DRX = new IeHS_DSCH_DrxCellfach_SecondDrx_info.Tagtwo_level_DRX();
						_Optionaltwo_level_DRX.Decode(frame, cursor, context);
						Optionaltwo_level_DRX = _Optionaltwo_level_DRX;
						
						return;
					}
				}
				
				return;
			}
		}

		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[SerializableAttribute()]
		public class Tagone_level_DRX
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsone_level_DRX
			{
				get;
				internal set;
			}
			public Nullable<HS_DSCH_Second_Rx_BurstFach> Optionalhs_dsch_Second_Rx_BurstFach
			{
				get;
				internal set;
			}
			public Nullable<T_329> Optionalt329
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				{
					IeAsn1OptionalBitmap _BitmapOfOptionalFlagsone_level_DRX;
					_BitmapOfOptionalFlagsone_level_DRX = new IeAsn1OptionalBitmap();
					_BitmapOfOptionalFlagsone_level_DRX.Decode(frame, cursor, context, 2);
					BitmapOfOptionalFlagsone_level_DRX = _BitmapOfOptionalFlagsone_level_DRX;
					
				}
				if (BitmapOfOptionalFlagsone_level_DRX.BitFlagIsValidAndEnabled(0))
				{
					Nullable<HS_DSCH_Second_Rx_BurstFach> _Optionalhs_dsch_Second_Rx_BurstFach;

					int __Optionalhs_dsch_Second_Rx_BurstFach;

					__Optionalhs_dsch_Second_Rx_BurstFach = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
					_Optionalhs_dsch_Second_Rx_BurstFach = ((HS_DSCH_Second_Rx_BurstFach)(__Optionalhs_dsch_Second_Rx_BurstFach));
					Optionalhs_dsch_Second_Rx_BurstFach = _Optionalhs_dsch_Second_Rx_BurstFach;
				}
				if (BitmapOfOptionalFlagsone_level_DRX.BitFlagIsValidAndEnabled(1))
				{
					Nullable<T_329> _Optionalt329;

					int __Optionalt329;

					__Optionalt329 = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
					_Optionalt329 = ((T_329)(__Optionalt329));
					Optionalt329 = _Optionalt329;
				}
			}
		}

		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[SerializableAttribute()]
		public class Tagtwo_level_DRX
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagstwo_level_DRX
			{
				get;
				internal set;
			}
			public Nullable<T_328> Optionalt328
			{
				get;
				internal set;
			}
			public Nullable<HS_DSCH_First_Rx_BurstFach> Optionalhs_dsch_First_Rx_BurstFach
			{
				get;
				internal set;
			}
			public Nullable<HS_DSCH_First_Drx_CycleFach> Optionalhs_dsch_First_Drx_CycleFach
			{
				get;
				internal set;
			}
			public Nullable<HS_DSCH_Second_Rx_BurstFach> Optionalhs_dsch_Second_Rx_BurstFach
			{
				get;
				internal set;
			}
			public Nullable<T_329> Optionalt329
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				{
					IeAsn1OptionalBitmap _BitmapOfOptionalFlagstwo_level_DRX;
					_BitmapOfOptionalFlagstwo_level_DRX = new IeAsn1OptionalBitmap();
					_BitmapOfOptionalFlagstwo_level_DRX.Decode(frame, cursor, context, 5);
					BitmapOfOptionalFlagstwo_level_DRX = _BitmapOfOptionalFlagstwo_level_DRX;
					
				}
				if (BitmapOfOptionalFlagstwo_level_DRX.BitFlagIsValidAndEnabled(0))
				{
					Nullable<T_328> _Optionalt328;

					int __Optionalt328;

					__Optionalt328 = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
					_Optionalt328 = ((T_328)(__Optionalt328));
					Optionalt328 = _Optionalt328;
				}
				if (BitmapOfOptionalFlagstwo_level_DRX.BitFlagIsValidAndEnabled(1))
				{
					Nullable<HS_DSCH_First_Rx_BurstFach> _Optionalhs_dsch_First_Rx_BurstFach;

					int __Optionalhs_dsch_First_Rx_BurstFach;

					__Optionalhs_dsch_First_Rx_BurstFach = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
					_Optionalhs_dsch_First_Rx_BurstFach = ((HS_DSCH_First_Rx_BurstFach)(__Optionalhs_dsch_First_Rx_BurstFach));
					Optionalhs_dsch_First_Rx_BurstFach = _Optionalhs_dsch_First_Rx_BurstFach;
				}
				if (BitmapOfOptionalFlagstwo_level_DRX.BitFlagIsValidAndEnabled(2))
				{
					Nullable<HS_DSCH_First_Drx_CycleFach> _Optionalhs_dsch_First_Drx_CycleFach;

					int __Optionalhs_dsch_First_Drx_CycleFach;

					__Optionalhs_dsch_First_Drx_CycleFach = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
					_Optionalhs_dsch_First_Drx_CycleFach = ((HS_DSCH_First_Drx_CycleFach)(__Optionalhs_dsch_First_Drx_CycleFach));
					Optionalhs_dsch_First_Drx_CycleFach = _Optionalhs_dsch_First_Drx_CycleFach;
				}
				if (BitmapOfOptionalFlagstwo_level_DRX.BitFlagIsValidAndEnabled(3))
				{
					Nullable<HS_DSCH_Second_Rx_BurstFach> _Optionalhs_dsch_Second_Rx_BurstFach;

					int __Optionalhs_dsch_Second_Rx_BurstFach;

					__Optionalhs_dsch_Second_Rx_BurstFach = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
					_Optionalhs_dsch_Second_Rx_BurstFach = ((HS_DSCH_Second_Rx_BurstFach)(__Optionalhs_dsch_Second_Rx_BurstFach));
					Optionalhs_dsch_Second_Rx_BurstFach = _Optionalhs_dsch_Second_Rx_BurstFach;
				}
				if (BitmapOfOptionalFlagstwo_level_DRX.BitFlagIsValidAndEnabled(4))
				{
					Nullable<T_329> _Optionalt329;

					int __Optionalt329;

					__Optionalt329 = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
					_Optionalt329 = ((T_329)(__Optionalt329));
					Optionalt329 = _Optionalt329;
				}
			}
		}
	}
}
