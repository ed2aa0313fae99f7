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
	public class IeGasBandCapailityCtrl
	{
		private IeCCResultCodeIE _Optionalresult;
		private IeCCDefaultSetting _OptionaldefSetting;
		private IeCCGsmBandCapability _OptionalcurrCapability;
		private IeCCGsmBandCapability _OptionalhwCapability;
		private IeCCGsmPERCapability _OptionalcurrPerCapability;
		private IeCCGsmPERCapability _OptionalhwPerCapability;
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
		public IeCCGsmBandCapability OptionalcurrCapability
		{
			get
			{
				return _OptionalcurrCapability;
			}

			internal set
			{
				_OptionalcurrCapability = value;
			}
		}
		public IeCCGsmBandCapability OptionalhwCapability
		{
			get
			{
				return _OptionalhwCapability;
			}

			internal set
			{
				_OptionalhwCapability = value;
			}
		}
		public IeCCGsmPERCapability OptionalcurrPerCapability
		{
			get
			{
				return _OptionalcurrPerCapability;
			}

			internal set
			{
				_OptionalcurrPerCapability = value;
			}
		}
		public IeCCGsmPERCapability OptionalhwPerCapability
		{
			get
			{
				return _OptionalhwPerCapability;
			}

			internal set
			{
				_OptionalhwPerCapability = value;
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
						if (OptionalcurrCapability == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
						{

							IeCCGsmBandCapability currCapability__ = new IeCCGsmBandCapability();
							currCapability__.Decode(frame, cursor, context);
							_OptionalcurrCapability = currCapability__;
						}
						else
						{
							if (OptionalhwCapability == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
							{

								IeCCGsmBandCapability hwCapability__ = new IeCCGsmBandCapability();
								hwCapability__.Decode(frame, cursor, context);
								_OptionalhwCapability = hwCapability__;
							}
							else
							{
								if (OptionalcurrPerCapability == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
								{

									IeCCGsmPERCapability currPerCapability__ = new IeCCGsmPERCapability();
									currPerCapability__.Decode(frame, cursor, context);
									_OptionalcurrPerCapability = currPerCapability__;
								}
								else
								{
									if (OptionalhwPerCapability == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u))
									{
										IeCCGsmPERCapability hwPerCapability__ = new IeCCGsmPERCapability();
										hwPerCapability__.Decode(frame, cursor, context);
										_OptionalhwPerCapability = hwPerCapability__;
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
	}
}
