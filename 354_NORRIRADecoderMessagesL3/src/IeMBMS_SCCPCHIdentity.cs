using System;
using System.CodeDom.Compiler;


using NORRIRA.Decoder.Messages.SharedUtility;




using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Internal INTEGER containing an enum value.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeMBMS_SCCPCHIdentity
	{


		public byte MBMS_SCCPCHIdentity { get; internal set;}


    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context)
		{
			MBMS_SCCPCHIdentity = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
		}
	}
} // namespace
