using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRRCConnectionRequest_v4b0ext_IEs
	{
		//Component Name = "accessStratumReleaseIndicator"
		//Component Tag = "accessStratumReleaseIndicator"
		//Component Type = "AccessStratumReleaseIndicator"
		//Component Presence = "Mandatory"
		public AccessStratumReleaseIndicator accessStratumReleaseIndicator { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			int accessStratumReleaseIndicatorDecodedAsInt = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			this.accessStratumReleaseIndicator = (AccessStratumReleaseIndicator)accessStratumReleaseIndicatorDecodedAsInt;
		}
	}
}
