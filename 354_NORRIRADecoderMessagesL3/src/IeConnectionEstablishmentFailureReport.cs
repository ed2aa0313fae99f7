using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary></summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeConnectionEstablishmentFailureReport
	{
		/// <summary></summary>
		public uint timeSinceFailure { get; internal set; }
		/// <summary></summary>
		public byte _choice_2 { get; internal set; }
		/// <summary></summary>
		public IeLoggedConnectionEstablishmentFailureInfo_FDD OptionalfddloggedConnectionEstablishmentFailureInfo { get; internal set; }
		/// <summary></summary>
		public IeLoggedConnectionEstablishmentFailureInfo_TDD128 OptionaltddloggedConnectionEstablishmentFailureInfo { get; internal set; }
		/// <summary></summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			timeSinceFailure = (uint) ((uint) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 18));
			_choice_2 = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			switch (_choice_2)
			{
				case 0:
				{
					IeLoggedConnectionEstablishmentFailureInfo_FDD OptionalfddloggedConnectionEstablishmentFailureInfoLocal = new IeLoggedConnectionEstablishmentFailureInfo_FDD();
					OptionalfddloggedConnectionEstablishmentFailureInfoLocal.Decode(frame, cursor, context);
					OptionalfddloggedConnectionEstablishmentFailureInfo = OptionalfddloggedConnectionEstablishmentFailureInfoLocal;
					break;
				}
				case 1:
				{
					IeLoggedConnectionEstablishmentFailureInfo_TDD128 OptionaltddloggedConnectionEstablishmentFailureInfoLocal = new IeLoggedConnectionEstablishmentFailureInfo_TDD128();
					OptionaltddloggedConnectionEstablishmentFailureInfoLocal.Decode(frame, cursor, context);
					OptionaltddloggedConnectionEstablishmentFailureInfo = OptionaltddloggedConnectionEstablishmentFailureInfoLocal;
					break;
				}
			}
		}
	}
}
