using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDL_InformationPerRL
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		
		public Byte _choice_2 { get; internal set; }
		
		public Tagfdd Optionalfdd { get; internal set; }
		public IePrimaryCCPCH_Info Optionaltdd { get; internal set; }
		public IeDL_DPCH_InfoPerRL Optionaldl_DPCH_InfoPerRL { get; internal set; }
		public IeSCCPCH_InfoForFACH Optionaldummy { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// SEQUENCE

			// Optionals Bitmap
			{
				IeAsn1OptionalBitmap obj = new IeAsn1OptionalBitmap();
				obj.Decode(frame, cursor, context, 2);
				BitmapOfOptionalFlags = obj;
			}

			// Object _choice_2
			_choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			switch (_choice_2)
			{
				case 0x00:
					{
						Tagfdd obj = new Tagfdd();
						obj.Decode(frame, cursor, context);
						Optionalfdd = obj;
					}
					break;
				case 0x01:
					{
						IePrimaryCCPCH_Info obj = new IePrimaryCCPCH_Info();
						obj.Decode(frame, cursor, context);
						Optionaltdd = obj;
					}
					break;
			}

			// Optional dl_DPCH_InfoPerRL
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeDL_DPCH_InfoPerRL obj = new IeDL_DPCH_InfoPerRL();
				obj.Decode(frame, cursor, context);
				Optionaldl_DPCH_InfoPerRL = obj;
			}

			// Optional dummy
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeSCCPCH_InfoForFACH obj = new IeSCCPCH_InfoForFACH();
				obj.Decode(frame, cursor, context);
				Optionaldummy = obj;
			}
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagfdd
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
			public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }
			public IePDSCH_SHO_DCH_Info Optionaldummy1 { get; internal set; }
			public IePDSCH_CodeMapping Optionaldummy2 { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// SEQUENCE

				// Optionals Bitmap
				{
					IeAsn1OptionalBitmap obj = new IeAsn1OptionalBitmap();
					obj.Decode(frame, cursor, context, 2);
					BitmapOfOptionalFlagsfdd = obj;
				}

				// Embedded Sequence primaryCPICH_Info
				{
					IePrimaryCPICH_Info obj = new IePrimaryCPICH_Info();
					obj.Decode(frame, cursor, context);
					primaryCPICH_Info = obj;
				}

				// Optional dummy1
				if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
				{
					IePDSCH_SHO_DCH_Info obj = new IePDSCH_SHO_DCH_Info();
					obj.Decode(frame, cursor, context);
					Optionaldummy1 = obj;
				}

				// Optional dummy2
				if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
				{
					IePDSCH_CodeMapping obj = new IePDSCH_CodeMapping();
					obj.Decode(frame, cursor, context);
					Optionaldummy2 = obj;
				}
			}

			
		}

		
	}
}
