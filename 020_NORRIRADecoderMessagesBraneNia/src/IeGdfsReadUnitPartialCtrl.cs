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
	public class IeGdfsReadUnitPartialCtrl
	{
		private IeCCResultCodeIE _OptionalResult;
		private IeCCDefaultSetting _OptionalDefaultSetting;
		private IeCCBsysGdfsReadUnitPartialValue _OptionalReadReq;
		private IeCCBsysGdfsReadUnitPartialValue _OptionalGdfsData;
		public IeCCResultCodeIE OptionalResult
		{
			get
			{
				return _OptionalResult;
			}

			internal set
			{
				_OptionalResult = value;
			}
		}
		public IeCCDefaultSetting OptionalDefaultSetting
		{
			get
			{
				return _OptionalDefaultSetting;
			}

			internal set
			{
				_OptionalDefaultSetting = value;
			}
		}
		public IeCCBsysGdfsReadUnitPartialValue OptionalReadReq
		{
			get
			{
				return _OptionalReadReq;
			}

			internal set
			{
				_OptionalReadReq = value;
			}
		}
		public IeCCBsysGdfsReadUnitPartialValue OptionalGdfsData
		{
			get
			{
				return _OptionalGdfsData;
			}

			internal set
			{
				_OptionalGdfsData = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			bool breakDecode = false;
			while(!breakDecode)
			{
				if (OptionalResult == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 241u))
				{

					IeCCResultCodeIE result__ = new IeCCResultCodeIE();
					result__.Decode(frame, cursor, context);
					_OptionalResult = result__;
				}
				else
				{
					if (OptionalDefaultSetting == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 240u))
					{

						IeCCDefaultSetting defaultSetting__ = new IeCCDefaultSetting();
						defaultSetting__.Decode(frame, cursor, context);
						_OptionalDefaultSetting = defaultSetting__;
					}
					else
					{
						if (OptionalReadReq == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
						{

							IeCCBsysGdfsReadUnitPartialValue readReq__ = new IeCCBsysGdfsReadUnitPartialValue();
							readReq__.Decode(frame, cursor, context);
							_OptionalReadReq = readReq__;
						}
						else
						{
							if (OptionalGdfsData == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
							{

								IeCCBsysGdfsReadUnitPartialValue gdfsData__ = new IeCCBsysGdfsReadUnitPartialValue();
								gdfsData__.Decode(frame, cursor, context);
								_OptionalGdfsData = gdfsData__;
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
