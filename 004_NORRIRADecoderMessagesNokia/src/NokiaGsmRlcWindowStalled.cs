using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;


using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;


using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	#region NokiaGsmRlcWindowStalled Class

	///<summary>
	/// This message contains details for GSM RLC window stalled feature
	/// </summary>
	[System.ComponentModel.DisplayName("GSM RLC Window Stalled")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.NokiaGsmRlcWindowStalled)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] { 2, 8, 2 },typeof(NokiaV3Message))]
	public class NokiaGsmRlcWindowStalled : NokiaV3Message
	{
		#region Private fields
		
		private byte m_Stalled;
		#endregion
		#region Constants
		#endregion
		
		#region IdentityRepository and Serialization constructors

		/// <summary>
		/// This method is called by the Hierarchy Manager when it attempts to identify messages from the message
		/// byte stream.
		/// This method calls the DecodedMessage.InternalCreateMessage method with the appropriate parameters.
		/// </summary>
		/// <param name="manager">The HierarchyManager object invoking this method</param>
		/// <param name="cursor">The location in the data stream where this message begins</param>
		/// <param name="data">The frame from which this message is being decoded</param>
		/// <param name="context">The MessageIdentificationContext for the message</param>
		protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGsmRlcWindowStalled));
		}
		
		/// <summary>
		/// This is the method that creates a message of the type NokiaGsmRlcWindowStalled. It is being invoked using reflection
		/// by the MessageIdentificationCache class.
		/// This method MUST have the signature defined below.
		/// </summary>
		/// <param name="identity">The identity that causes the construction of the message</param>
		/// <param name="data">The data frame that contains the message</param>
		protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaGsmRlcWindowStalled(identity, data);
		}
		
		/// <summary>
		/// The protected constructor for the NokiaGsmRlcWindowStalled class.
		/// All constructor calls to this class must go through this method. If this method is skipped, the message
		/// identification engine will not be able to construct this as a message.
		/// </summary>
		/// <param name="identity">The MessageIdentity value for this message type</param>
		/// <param name="data">The Frame that contains this message</param>
		protected NokiaGsmRlcWindowStalled(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		#endregion
		#region Public Properties
		
		///<summary>
		/// 0-GSM RLC Window Not Stalled
		/// 1-GSM RLC Window Stalled
		/// </summary>
		public byte Stalled
		{
			get
			{
				return this.m_Stalled;
			}
			internal set
			{
				this.m_Stalled = value;
			}
		}
		#endregion
		#region Protected Methods
		
		/// <summary>
		/// The method that decodes the message and fills in the fields of this class
		/// </summary>
		/// <param name="frame">The frame object from within which this message is to be decoded</param>
		/// <param name="cursor">The cursor within the stream where this message starts</param>
		/// <param name="context">The context in which this message is being decoded</param>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Stalled = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion
	}
	#endregion
}
