using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Description of TvpActivationRequestA2.
	/// </summary>
	[DisplayName("ActivationRequest (A2)")]
	[MessageAttribute(MessageIdentity.TvpL1ActivationRequestA2)]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(738, typeof(TvpL1Message))]
	public class TvpActivationRequestA2 : TvpL1Message
	{
		/// <summary>
		/// Description of ControlState.
		/// </summary>
		public Byte ControlState
		{
			get
			{
				return m_controlState;
			}
			internal set
			{
				m_controlState = value;
			}
		}
		Byte m_controlState;
		/// <summary>
		/// Description of OperationCode.
		/// </summary>
		public Byte OperationCode
		{
			get
			{
				return m_operationCode;
			}
			internal set
			{
				m_operationCode = value;
			}
		}
		Byte m_operationCode;
		/// <summary>
		/// Description of ActivationTime.
		/// </summary>
		public UInt16 ActivationTime
		{
			get
			{
				return m_activationTime;
			}
			internal set
			{
				m_activationTime = value;
			}
		}
		UInt16 m_activationTime;
		/// <summary>
		/// Description of AssignmentTime.
		/// </summary>
		public UInt16 AssignmentTime
		{
			get
			{
				return m_assignmentTime;
			}
			internal set
			{
				m_assignmentTime = value;
			}
		}
		UInt16 m_assignmentTime;
		/// <summary>
		/// Description of UL_ActivationTime.
		/// </summary>
		public UInt16 UL_ActivationTime
		{
			get
			{
				return m_ul_ActivationTime;
			}
			internal set
			{
				m_ul_ActivationTime = value;
			}
		}
		UInt16 m_ul_ActivationTime;
		/// <summary>
		/// Description of DL_ActivationTime.
		/// </summary>
		public UInt16 DL_ActivationTime
		{
			get
			{
				return m_dL_ActivationTime;
			}
			internal set
			{
				m_dL_ActivationTime = value;
			}
		}
		UInt16 m_dL_ActivationTime;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpActivationRequestA2));
		}

		/// <summary>
		/// This function is used to create the message of this type.
		/// </summary>
		/// <param name="identity">This is the identity of the message.</param>
		/// <param name="data">The Message data.</param>
		/// <returns>The retuned message.</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpActivationRequestA2(identity, data);
		}

		/// <summary>
		/// This constructor is used in to create messages.
		/// </summary>
		/// <param name="data">The data object associated with this message.</param>
		/// <param name="identity">This is the identity of the message.</param>
		protected TvpActivationRequestA2(MessageIdentity identity, Frame data) :
			base(identity, data)
		{
		}

		/// <summary>
		/// Decodes the message object.
		/// </summary>
		/// <param name="frame">Frame of data to decode the message.</param>
		/// <param name="cursor">Cursor object.</param>
		/// <param name="context">Decoder context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// Decode ControlState
			ControlState = (DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			// Decode OperationCode
			OperationCode = (DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			// Decode ActivationTime
			ActivationTime = (DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			// Decode AssignmentTime
			AssignmentTime = (DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			// Decode UL_ActivationTime
			UL_ActivationTime = (DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			// Decode DL_ActivationTime
			DL_ActivationTime = (DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
		}
	}
}
