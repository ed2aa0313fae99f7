using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.BraneNia;

using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeWasBandCtrl
	{
		private IeCCResultCodeIE _Optionalresult;
		private IeCCDefaultSetting _OptionaldefSetting;
		private IeCCWcdmaBandParameters _OptionalcurrBand;
		private IeCCWcdmaBandParameters _OptionalhwBand;
		public IeCCResultCodeIE Optionalresult
		{
			get
			{
				return _Optionalresult;
			}

			internal set
			{
				_Optionalresult = value;
			}
		}
		public IeCCDefaultSetting OptionaldefSetting
		{
			get
			{
				return _OptionaldefSetting;
			}

			internal set
			{
				_OptionaldefSetting = value;
			}
		}
		public IeCCWcdmaBandParameters OptionalcurrBand
		{
			get
			{
				return _OptionalcurrBand;
			}

			internal set
			{
				_OptionalcurrBand = value;
			}
		}
		public IeCCWcdmaBandParameters OptionalhwBand
		{
			get
			{
				return _OptionalhwBand;
			}

			internal set
			{
				_OptionalhwBand = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			bool breakDecode = false;
			while(!breakDecode)
			{
				if (Optionalresult == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 241u))
				{

					IeCCResultCodeIE result__ = new IeCCResultCodeIE();
					result__.Decode(frame, cursor, context);
					_Optionalresult = result__;
				}
				else
				{
					if (OptionaldefSetting == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 240u))
					{

						IeCCDefaultSetting defSetting__ = new IeCCDefaultSetting();
						defSetting__.Decode(frame, cursor, context);
						_OptionaldefSetting = defSetting__;
					}
					else
					{
						if (OptionalcurrBand == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
						{

							IeCCWcdmaBandParameters currBand__ = new IeCCWcdmaBandParameters();
							currBand__.Decode(frame, cursor, context);
							_OptionalcurrBand = currBand__;
						}
						else
						{
							if (OptionalhwBand == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u))
							{

								IeCCWcdmaBandParameters hwBand__ = new IeCCWcdmaBandParameters();
								hwBand__.Decode(frame, cursor, context);
								_OptionalhwBand = hwBand__;
							}
							else
							{
								breakDecode = true;
							}
						}
					}
				}
			}
		}
	}
}
