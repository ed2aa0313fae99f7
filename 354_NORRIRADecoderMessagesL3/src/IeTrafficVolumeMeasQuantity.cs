using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTrafficVolumeMeasQuantity
	{
		// IeTrafficVolumeMeasQuantity : _choice_2
		public byte _choice_2 { get; internal set; }

		// IeTrafficVolumeMeasQuantity : rlc_BufferPayload
		public Tagrlc_BufferPayload Optionalrlc_BufferPayload { get; internal set; }

		// IeTrafficVolumeMeasQuantity : averageRLC_BufferPayload
		public IeTimeInterval OptionalaverageRLC_BufferPayload { get; internal set; }

		// IeTrafficVolumeMeasQuantity : varianceOfRLC_BufferPayload
		public IeTimeInterval OptionalvarianceOfRLC_BufferPayload { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// type : CHOICE
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			switch (_choice_2)
			{
				// IeTrafficVolumeMeasQuantity : _choice_2 : rlc_BufferPayload
				case 0:
				{
					var Optionalrlc_BufferPayload_ = new Tagrlc_BufferPayload();
					Optionalrlc_BufferPayload_.Decode(frame, cursor, context);

					Optionalrlc_BufferPayload = Optionalrlc_BufferPayload_;
					break;
				}

				// IeTrafficVolumeMeasQuantity : _choice_2 : averageRLC_BufferPayload
				case 1:
				{
					var OptionalaverageRLC_BufferPayload_ = new IeTimeInterval();
					OptionalaverageRLC_BufferPayload_.Decode(frame, cursor, context);

					OptionalaverageRLC_BufferPayload = OptionalaverageRLC_BufferPayload_;
					break;
				}

				// IeTrafficVolumeMeasQuantity : _choice_2 : varianceOfRLC_BufferPayload
				case 2:
				{
					var OptionalvarianceOfRLC_BufferPayload_ = new IeTimeInterval();
					OptionalvarianceOfRLC_BufferPayload_.Decode(frame, cursor, context);

					OptionalvarianceOfRLC_BufferPayload = OptionalvarianceOfRLC_BufferPayload_;
					break;
				}

			}
		}
		// TLV types
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagrlc_BufferPayload
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
	}
}
