using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
	/// <summary>
	/// Query ABM Configuration msg
	/// </summary>
	[Serializable]
	[DisplayName("Query ABM Configuration Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(new byte[] { 0x14, 0x01 }, typeof(OnDeviceAbmMessage))]
	[Message(IDS.OnDeviceQueryAbmConfigurationRequest)]
	public class OnDeviceQueryAbmConfigurationRequest : OnDeviceAbmMessage
	{
		#region Identification
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor,
			Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(OnDeviceQueryAbmConfigurationRequest));
		}
		
		protected static new Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new OnDeviceQueryAbmConfigurationRequest(identity, data);
		}
		
		protected OnDeviceQueryAbmConfigurationRequest(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion
		
		#region Methods
		#region Decoding
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,
			NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// DataFrame/frame//
			// Byte* [0 - 0]
			
			base.DecodeMessage(frame, cursor, context);
		}
		#endregion
		#endregion
	}
}
