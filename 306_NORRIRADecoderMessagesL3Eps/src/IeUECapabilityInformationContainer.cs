using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUECapabilityInformationContainer
	{
		private SharedUtility.IeAsn1PerDynamicOctetString _uECapabilityInformationContents;

		public SharedUtility.IeAsn1PerDynamicOctetString UECapabilityInformationContents
		{
			get
			{
				return _uECapabilityInformationContents;
			}
			internal set
			{
				_uECapabilityInformationContents = value;
			}
		}

		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			SharedUtility.IeAsn1PerDynamicOctetString ieAsn1PerDynamicOctetString = new SharedUtility.IeAsn1PerDynamicOctetString();
			ieAsn1PerDynamicOctetString.Decode(frame, cursor, context);
			UECapabilityInformationContents = ieAsn1PerDynamicOctetString;
		}
	}
}
