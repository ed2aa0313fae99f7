using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
  /// <summary>
  /// WCDMA RRC State
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Message((MessageIdentity)38282)]
  [ParentMessage(new byte[] { 0x04, 0x01, 0x00 }, typeof(NokiaV3Message))]
  [DisplayName("WCDMA RRC State")]
  [Serializable]
  public class NokiaWcdmaRrcState : NokiaV3Message
  {
	
	
	/// <summary>
	/// RRC State 
	/// </summary>
	NokiaRrcState rRC_State;
	static protected Message IdentifyMessage(
	HierarchyManager manager,
	Cursor cursor,
	Frame data,
	MessageIdentificationContext context)
	{
		return 

		  DecodedMessage.InternalCreateMessage(manager, data, typeof (NokiaWcdmaRrcState));
	}
	
	
	static protected Message CreateMessage(MessageIdentity identity, Frame data)
	{
		return new NokiaWcdmaRrcState(identity, data);
	}


	protected NokiaWcdmaRrcState(MessageIdentity identity, Frame data) : base (identity, data)
	{
	}

	  /// <summary>
	  /// RRC State 
	  /// </summary>
	  public NokiaRrcState RRC_State
	  {
		get
		{
			return rRC_State;
		}

		internal set
		{
		  rRC_State = value;
		}
	  }

	#region Decode support


	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
		int item = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
		RRC_State = (NokiaRrcState)item;
	}
	#endregion


  
  }
}
