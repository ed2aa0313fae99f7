using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable()]
	[Message(MessageIdentity.EpsSystemInformation), ParentMessage(0, typeof(EpsRrcBcchSchMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("System Information (DL-BCCH-SCH)")]
	public  class EpsSystemInformation : EpsRrcBcchSchMessage
	{
		private byte _choice;
		private IeSystemInformation_r8_IEs _systemInformation_r8;
		private TagcriticalExtensionsFuture _criticalExtensionsFuture;


		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
	
			return DecodedMessage.InternalCreateMessage (manager, data, typeof (EpsSystemInformation));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EpsSystemInformation (identity, data);
		}
	
		protected EpsSystemInformation(MessageIdentity identity, Frame data)
			: base (identity, data)
		{
		}


		public byte _choice_2
		{
			get 
			{
				
				return this._choice;
			}
			internal set 
			{

				this._choice = value;
				
			}
		} 

		public IeSystemInformation_r8_IEs OptionalsystemInformation_r8
		{
			get 
			{
				
				return this._systemInformation_r8;
			}
			internal set 
			{
	
				this._systemInformation_r8 = value;
				
			}
		}

		public TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
		{
			get 
			{
				
				return this._criticalExtensionsFuture;
			}
			internal set 
			{
	
				this._criticalExtensionsFuture = value;
				
			}
		}


		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagcriticalExtensionsFuture
		{

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

			}


		}


		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage( frame, cursor, context );

			this._choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));

			switch (this._choice_2)
			{

				case 0:
					IeSystemInformation_r8_IEs systemInformation = new IeSystemInformation_r8_IEs();
					systemInformation.Decode(frame, cursor, context);
					this.OptionalsystemInformation_r8 = systemInformation;
					break;
				case 1:
					TagcriticalExtensionsFuture extensionsFuture = new TagcriticalExtensionsFuture();
					extensionsFuture.Decode(frame, cursor, context);
					this.OptionalcriticalExtensionsFuture = extensionsFuture;
					break;
			}

		
		}
	}
}
