#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Tup
{
	using global::System;
	using global::System.Text;
	using global::System.Reflection;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;
	using global::System.ComponentModel;
	using global::System.Diagnostics;
	using global::System.Diagnostics.CodeAnalysis;
	using global::System.Runtime.Serialization;
	using global::NORRIRA.DataModel;
	using global::NORRIRA.IdentityRepository;
	using global::NORRIRA.Decoder.Framework;
	using global::NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using global::NORRIRA.Decoder.Messages.L3;

	/// <Primitive_Name>MMI_AUDIO_PATH_MODE_SET_REQ</Primitive_Name>
	/// <Summary>
	/// A message which sets the Audio Path Mode
	/// </Summary>
	[Serializable]
	[Message((MessageIdentity)41278)]
	[ParentMessageAttribute(new byte[] {0x20, 0x8}, typeof(global::NORRIRA.Decoder.Messages.Tup.GenericIframe))]
	[DisplayName("MMI_AUDIO_PATH_MODE_SET_REQ")]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class MmiAudioPathModeSetReq : GenericIframe
	{
		#region Variables
		// All three fields are zero until DecodeMessage runs.
		byte f_Mic;
		byte f_Ear;
		byte f_Reserved;
		#endregion

		#region Instantiation Methods
		/// <exclude/>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Creates the message from the type alone. The cursor and the identification context
			// are not used.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiAudioPathModeSetReq));
		}

		/// <exclude/>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			// Factory for the framework. Mic, Ear and Reserved stay zero until DecodeMessage is
			// called.
			return new MmiAudioPathModeSetReq(identity, data);
		}

		/// <exclude/>
		protected MmiAudioPathModeSetReq(MessageIdentity identity, Frame data):base(identity, data)
		{
		}
		#endregion

		#region Accessor Methods
		/// <summary>
		///<Primitive_Name>MMI_AUDIO_PATH_MODE_SET_REQ.Mic</Primitive_Name>
		///<Type>byte</Type>
		///</summary>
		public byte Mic
		{
			get
			{
				return f_Mic;
			}
			internal set
			{
				f_Mic = value;
			}
		}

		/// <summary>
		///<Primitive_Name>MMI_AUDIO_PATH_MODE_SET_REQ.Ear</Primitive_Name>
		///<Type>byte</Type>
		///</summary>
		public byte Ear
		{
			get
			{
				return f_Ear;
			}
			internal set
			{
				f_Ear = value;
			}
		}

		/// <summary>
		///<Primitive_Name>MMI_AUDIO_PATH_MODE_SET_REQ.Reserved</Primitive_Name>
		///<Type>byte</Type>
		///</summary>
		public byte Reserved
		{
			get
			{
				return f_Reserved;
			}
			internal set
			{
				f_Reserved = value;
			}
		}
		#endregion

		#region Decoding Methods
		/// <exclude/>
		/// <summary>
		/// This method decodes the message from the data supplied in the frame. It is used internally and should not be called from external applications.
		/// </summary>
		/// <param name="frame">The frame containing the data to decode from.</param>
		/// <param name="cursor">The cursor to use whilst reading the data.</param>
		/// <param name="context">The decoding context - not used for this message as there is no further segmentation required.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base fields are read first so the cursor is at the Mic field.
			base.DecodeMessage(frame, cursor, context);

			// The three reads pass widths 1, 1 and 6, which add up to 8. They come from the shared
			// cursor in this order, so swapping lines changes which value lands in which property.
			// Each 32-bit result is narrowed to byte.
			Mic = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			Ear = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			// Reserved is still read, so the cursor moves past it in step with the frame layout.
			Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
		}
		#endregion

	}
}
#pragma warning restore 1591
