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
	public class IeGasScanModeCtrl
	{
		private IeCCResultCodeIE _Optionalresult;
		private IeCCDefaultSetting _OptionaldefSetting;
		private IeCCGsmScanMode _Optionalmode;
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
		public IeCCGsmScanMode Optionalmode
		{
			get
			{
				return _Optionalmode;
			}

			internal set
			{
				_Optionalmode = value;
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
						if (Optionalmode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
						{

							IeCCGsmScanMode mode__ = new IeCCGsmScanMode();
							mode__.Decode(frame, cursor, context);
							_Optionalmode = mode__;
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
