using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;


#pragma warning disable 1591 // Disable warnings because the xml comments are read later.
namespace NORRIRA.Decoder.Messages.Nokia
{
   // <summary>
	// RLC Throughtput
   // </summary>
   [ParentMessage(new Byte[]{(Byte)4,(Byte)14,(Byte)0}, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaV3Message))] 
   [Message(NORRIRA.IdentityRepository.MessageIdentity.NokiaWcdmaRlcThroughputV3)]
	[DisplayName("WCDMA RLC Throughput V3")][GeneratedCode("EMPSL" , "2.0 (C#.NET)")][Serializable]
	public class NokiaWcdmaRlcThroughputV3 : NokiaV3Message
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{

			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRlcThroughputV3)); 
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{

	      return new NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRlcThroughputV3(identity, data);
		}


		protected NokiaWcdmaRlcThroughputV3(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data):base(identity, data)
		{
		}

        // <summary>
		// RLC_Message
		// <para></para>
		// Type: IeRLC_Message
		// </summary>
		private NORRIRA.Decoder.Messages.Nokia.IeRLC_Message zf;

		public NORRIRA.Decoder.Messages.Nokia.IeRLC_Message RLC_Message
		{
			get
			{
				return zf;
			}
			internal set
			{
				zf = value;
			}
		}


		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
            base.DecodeMessage(frame, cursor, context);

			//
			// RLC_Message
			//
			NORRIRA.Decoder.Messages.Nokia.IeRLC_Message _RLC_Message = 
				new NORRIRA.Decoder.Messages.Nokia.IeRLC_Message();
				_RLC_Message.Decode(frame, cursor, context);
			RLC_Message = _RLC_Message;

		}
	}
}
#pragma warning restore 1591
