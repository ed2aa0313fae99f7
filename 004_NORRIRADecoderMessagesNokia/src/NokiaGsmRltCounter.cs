using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;


#pragma warning disable 1591 // Disable warnings because the xml comments are read later.
namespace NORRIRA.Decoder.Messages.Nokia
{
   // <summary>
	// Information exchange in GSM RLT mode (PCH mode)
   // </summary>
   [ParentMessage(new Byte[]{(Byte)2,(Byte)13,(Byte)1}, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaV3Message))] 
   [Message(NORRIRA.IdentityRepository.MessageIdentity.NokiaGsmRltCounter)]
	[DisplayName("GSM RLT Counter")][GeneratedCode("EMPSL" , "2.0 (C#.NET)")][Serializable]
	public class NokiaGsmRltCounter : NokiaV3Message
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{

			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaGsmRltCounter)); 
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{

	      return new NORRIRA.Decoder.Messages.Nokia.NokiaGsmRltCounter(identity, data);
		}


		protected NokiaGsmRltCounter(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data):base(identity, data)
		{
		}

        // <summary>
		// Optionalspare
		// <para></para>
		// Type: NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE
		// </summary>
		private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE yz;

		public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionalspare
		{
			get
			{
				return yz;
			}
			internal set
			{
				yz = value;
			}
		}

        // <summary>
		// Counter
		// <para></para>
		// Type: Byte
		// </summary>
		private Byte za;

		public Byte Counter
		{
			get
			{
				return za;
			}
			internal set
			{
				za = value;
			}
		}


		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
            base.DecodeMessage(frame, cursor, context);
			Boolean optionalDataMissing = false;

			//-----------------------------------------------------
			// Optionalspare Optional bit
			//-----------------------------------------------------
			while (!optionalDataMissing)
			{
			if( (object)(Optionalspare)==null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x00) )
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE _Optionalspare = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
				_Optionalspare.Decode(frame, cursor, context);
				Optionalspare = _Optionalspare;
			}
            else
            {
                optionalDataMissing = true;
            }
			}

			//
			// Counter
			//
			Counter = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		}
	}
}
#pragma warning restore 1591
