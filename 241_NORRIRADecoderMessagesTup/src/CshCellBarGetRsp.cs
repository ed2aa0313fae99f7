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

	/// <Primitive_Name>CSH_CELL_BAR_GET_RSP</Primitive_Name>
	/// <Summary>
	/// A message which holds the current Cell

	/// </Summary>
	[Serializable]
	[Message((MessageIdentity)41355)]
	[ParentMessageAttribute(new byte[] {0x60, 0x85}, typeof(global::NORRIRA.Decoder.Messages.Tup.GenericIframe))]
	[DisplayName("CSH_CELL_BAR_GET_RSP")]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class CshCellBarGetRsp : GenericIframe
	{
		#region Variables
		// Stays null until DecodeMessage runs. A completed decode always sets it.
		IeGenericResponseResult f_result=null;
		// Stays null unless the decoded result code is zero, so callers must check it for null
		// before use.
		TagVALID f_OptionalVALID=null;
		#endregion

		#region Instantiation Methods
		/// <exclude/>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Creates the message from the type alone. The cursor and the identification context
			// are not used here.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(CshCellBarGetRsp));
		}

		/// <exclude/>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			// Factory for the framework. It only binds identity and frame, and reading the fields
			// happens later in DecodeMessage.
			return new CshCellBarGetRsp(identity, data);
		}

		/// <exclude/>
		protected CshCellBarGetRsp(MessageIdentity identity, Frame data):base(identity, data)
		{
		}
		#endregion

		#region Accessor Methods
		/// <summary>
		///<Primitive_Name>CSH_CELL_BAR_GET_RSP.result</Primitive_Name>
		///<Type>IeGenericResponseResult</Type>
		///</summary>
		public IeGenericResponseResult result
		{
			get
			{
				return f_result;
			}
			internal set
			{
				f_result = value;
			}
		}

		/// <summary>
		///<Primitive_Name>CSH_CELL_BAR_GET_RSP.OptionalVALID</Primitive_Name>
		///<Type>TagVALID</Type>
		///</summary>
		public TagVALID OptionalVALID
		{
			get
			{
				return f_OptionalVALID;
			}
			internal set
			{
				f_OptionalVALID = value;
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
			// The base fields must be consumed first so that the shared cursor sits at this
			// message's first field.
			base.DecodeMessage(frame, cursor, context);

			{
				// The result is read before the optional tag because its code decides whether the
				// tag's byte is read at all.
				IeGenericResponseResult o = new IeGenericResponseResult();
				o.Decode(frame, cursor, context);
				result = o;
			}

			// Only a result code of zero reads the tag. Any other code reads nothing more and
			// leaves OptionalVALID null.
			if(result.Result == 0)
			{
				TagVALID o = new TagVALID();
				o.Decode(frame, cursor, context);
				OptionalVALID = o;
			}
		}
		#endregion

		/// <exclude/>
		[Serializable]
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVALID
		{
			#region Variables
			byte f_Selection;
			#endregion

			#region Accessor Methods
			/// <exclude/>
			public byte Selection
			{
				get
				{ return f_Selection; }
				internal set
				{ f_Selection = value; }
			}

			#endregion

			#region Decoding Methods			
			/// <exclude/>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Takes one byte from the shared cursor. A single byte reads the same in either
				// byte order.
				Selection=DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			#endregion
		}
	}
}
#pragma warning restore 1591
