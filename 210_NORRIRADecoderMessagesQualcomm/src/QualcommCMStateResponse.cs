/*
 * Decodes the CM state response carried inside a diagnostics subsystem response. After the parent
 * decode, it reads three consecutive one-byte values and casts them to the call state, operational
 * mode and system mode enumerations. The parent attribute registers the type under two parent
 * values, and IdentifyMessage and CreateMessage both lead to an instance over the frame. The enum
 * properties keep their default value until DecodeMessage has run.
 */
#pragma warning disable 

using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Decoder for Qualcomm.CMStateResponse message
	/// Features: ParentMessageAttribute
	/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		[global::System.SerializableAttribute()]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;Qualcomm;UMTS")]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity) 0x43fb)]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new ushort[] {
                0x0009,
                0x000a}, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
		[global::System.ComponentModel.DisplayName("CM State Response")]
	public class QualcommCMStateResponse : QualcommDiagnosticsSubsystemResponseMessage
	{
		
		// Each of these three fields takes one byte of the payload, in the same order as they are
		// declared here.
		private CmCallState m_callState;
		private CmOperationalMode m_operationalMode;
		private CmSystemMode m_systemMode;

		/// <summary>
		/// Identifies this message based on passed in frame and cursor
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		protected new static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			// Only the manager, the frame and this type feed the created message; the cursor and
			// context parameters are unused here.
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommCMStateResponse));
		}	
		
		/// <summary>
		/// Creates instance of this message
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		protected new static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			// Construction only binds identity and frame; the fields of this class stay at their
			// defaults until DecodeMessage is called.
			return new  QualcommCMStateResponse(identity, data);
		}
	
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public CmCallState CallState
		{
			get 
			{
				return this.m_callState;
			}
			internal set 
			{
				this.m_callState = value;
			}
		}
	
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public CmOperationalMode OperationalMode
		{
			get 
			{
				return this.m_operationalMode;
			}
			internal set 
			{
				this.m_operationalMode = value;
			}
		}
	
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public CmSystemMode SystemMode
		{
			get 
			{
				return this.m_systemMode;
			}
			internal set 
			{
				this.m_systemMode = value;
			}
		}
	
		/// <summary>
		/// Default and protected constructor
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		protected QualcommCMStateResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) :
				base(identity, data)
		{
		}
	
		/// <summary>
		/// Decodes this message from the MessageData Frame and sets it
		/// in the range [cursor.BitPosition..(cursor.BitPosition+DecodedMessage.NumberOfBitsDecoded)]
		/// in which cursor is the position where this message begins 
		/// in passed frame.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// The parent fields are decoded first, so the reads below start where the parent
			// decode leaves the shared cursor.
			base.DecodeMessage(frame, cursor, context);
			// Each value is read as an 8-bit unsigned field through the 32-bit reader and narrowed
			// to int, so its range is 0 to 255; a byte of 3, for example, becomes (CmCallState)3.
			int tmp_CallState = (int)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			// C# enum casts do not check the value, so a byte with no matching named member is
			// still stored and shows as its number.
			this.CallState = (Qualcomm.CmCallState)tmp_CallState;
			// Read immediately after the call state byte; each read advances the cursor, so the
			// order of these three reads fixes the layout.
			int tmp_OperationalMode = (int)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.OperationalMode = (Qualcomm.CmOperationalMode)tmp_OperationalMode;
			int tmp_SystemMode = (int)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.SystemMode = (Qualcomm.CmSystemMode)tmp_SystemMode;
		}	
		
	}
}

#pragma warning restore
