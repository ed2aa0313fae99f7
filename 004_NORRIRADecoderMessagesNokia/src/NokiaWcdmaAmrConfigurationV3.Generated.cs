namespace NORRIRA.Decoder.Messages.Nokia
{
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable]

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[ParentMessage(new byte[] { 4, 14, 1 }, typeof(NokiaV3Message))]
[Message(MessageIdentity.NokiaWcdmaAmrConfigurationV3)]
[DisplayName("WCDMA AMR Configuration V3")]
public class NokiaWcdmaAmrConfigurationV3 : NokiaV3Message
{
	#region Generated protected Constructors and Create method

	[Obfuscation(Exclude=true)]
	protected static Message
	IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaAmrConfigurationV3));
	}

	/// <summary>
	/// This version should not be used for creating messages not defined in the C#, use SpecBuilder.Create() instead.
	/// </summary>
	[Obfuscation(Exclude=true)]
	protected static Message CreateMessage(MessageIdentity identity, Frame data)
	{
		return new NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaAmrConfigurationV3(identity, data);
	}

	protected NokiaWcdmaAmrConfigurationV3(MessageIdentity identity, Frame data) : base(identity, data)
	{
	}
	#endregion

	#region Generated Properties

	#region AmrConfiguration_Array

	#region AmrConfiguration_Array Declarations

	private ReadOnlyCollection<IeAmrConfig> m_amrConfiguration_Array;

	#endregion
	[DisplayName("AMR Configuration")]
	public ReadOnlyCollection<IeAmrConfig> AmrConfiguration_Array
	{
		get
		{
			if (null != m_amrConfiguration_Array) return m_amrConfiguration_Array;
			m_amrConfiguration_Array = new ReadOnlyCollection<IeAmrConfig>(new List<IeAmrConfig>());
			return m_amrConfiguration_Array;
		}
		internal set { m_amrConfiguration_Array = value; }
	}

	#endregion

	#endregion

	#region DecodeMessage

	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);

		#region Decode AMR Configuration (Loop)
		List<IeAmrConfig> local_amrConfiguration_Array = new List<IeAmrConfig>(40);
		for(byte i = 0; i < 40; i ++)
		{
			if (cursor.BitsLeft < 8)
			{
				break;
			}
			IeAmrConfig local_amrConfiguration_Array_element = new IeAmrConfig();
			local_amrConfiguration_Array_element.Decode(frame, cursor, context);
			local_amrConfiguration_Array.Add(local_amrConfiguration_Array_element);
		}
		AmrConfiguration_Array = new ReadOnlyCollection<IeAmrConfig>(local_amrConfiguration_Array);

		#endregion

	}
	#endregion
}
}
