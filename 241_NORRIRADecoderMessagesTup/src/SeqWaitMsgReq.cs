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

	/// <Primitive_Name>SEQ_WAIT_MSG_REQ</Primitive_Name>
	/// <Summary>
	/// A message which controls a dataset and waits until a auto timer milestone or until a range of data equals certain values.

	/// </Summary>
	[Serializable]
	[Message((MessageIdentity)41241)]
	[ParentMessageAttribute(new byte[] {0x10, 0x8}, typeof(global::NORRIRA.Decoder.Messages.Tup.GenericIframe))]
	[DisplayName("SEQ_WAIT_MSG_REQ")]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class SeqWaitMsgReq : GenericIframe
	{
		#region Variables
		// Null until decoded. The getter then hands out a cached empty collection instead.
		ReadOnlyCollection<byte> m_bitmapMask=null;
		ReadOnlyCollection<byte> m_bitmapValue=null;
		byte f_ReadNextOp;
		byte f_GotoIndex;
		byte f_SignallingLayer;
		byte f_TupDirection;
		byte f_BitmapSize;
		#endregion

		#region Instantiation Methods
		/// <exclude/>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(SeqWaitMsgReq));
		}

		/// <exclude/>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new SeqWaitMsgReq(identity, data);
		}

		/// <exclude/>
		protected SeqWaitMsgReq(MessageIdentity identity, Frame data):base(identity, data)
		{
		}
		#endregion

		#region Accessor Methods
		/// <summary>
		///<Primitive_Name>SEQ_WAIT_MSG_REQ.ReadNextOp</Primitive_Name>
		///<Type>byte</Type>
		///</summary>
		public byte ReadNextOp
		{
			get
			{
				return f_ReadNextOp;
			}
			internal set
			{
				f_ReadNextOp = value;
			}
		}

		/// <summary>
		///<Primitive_Name>SEQ_WAIT_MSG_REQ.GotoIndex</Primitive_Name>
		///<Type>byte</Type>
		///</summary>
		public byte GotoIndex
		{
			get
			{
				return f_GotoIndex;
			}
			internal set
			{
				f_GotoIndex = value;
			}
		}

		/// <summary>
		///<Primitive_Name>SEQ_WAIT_MSG_REQ.SignallingLayer</Primitive_Name>
		///<Type>byte</Type>
		///</summary>
		public byte SignallingLayer
		{
			get
			{
				return f_SignallingLayer;
			}
			internal set
			{
				f_SignallingLayer = value;
			}
		}

		/// <summary>
		///<Primitive_Name>SEQ_WAIT_MSG_REQ.TupDirection</Primitive_Name>
		///<Type>byte</Type>
		///</summary>
		public byte TupDirection
		{
			get
			{
				return f_TupDirection;
			}
			internal set
			{
				f_TupDirection = value;
			}
		}

		/// <summary>
		///<Primitive_Name>SEQ_WAIT_MSG_REQ.BitmapSize</Primitive_Name>
		///<Type>byte</Type>
		///</summary>
		public byte BitmapSize
		{
			get
			{
				return f_BitmapSize;
			}
			internal set
			{
				f_BitmapSize = value;
			}
		}

		/// <summary>
		///<Primitive_Name>SEQ_WAIT_MSG_REQ.BitmapMask</Primitive_Name>
		///<Type>byte</Type>
		///</summary>
		public ReadOnlyCollection<byte> BitmapMask
		{
			get
			{
				// Creates an empty collection once and caches it, so callers never receive null,
				// even before decoding.
				if (m_bitmapMask == null)
				{
					m_bitmapMask = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_bitmapMask;
			}
			internal set
			{
				m_bitmapMask = value;
			}
		}

		/// <summary>
		///<Primitive_Name>SEQ_WAIT_MSG_REQ.BitmapValue</Primitive_Name>
		///<Type>byte</Type>
		///</summary>
		public ReadOnlyCollection<byte> BitmapValue
		{
			get
			{
				// Same empty-collection fallback as BitmapMask, so neither list is ever null to
				// callers.
				if (m_bitmapValue == null)
				{
					m_bitmapValue = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_bitmapValue;
			}
			internal set
			{
				m_bitmapValue = value;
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
			// The base fields are read first so the cursor is at ReadNextOp.
			base.DecodeMessage(frame, cursor, context);

			// Fields are read in frame order from one shared cursor. Reordering these lines would
			// shift every later field.
			ReadNextOp = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			GotoIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// Passes a width of 4 and narrows the 32-bit result to byte, which keeps only its low
			// 8 bits. This field and TupDirection together pass widths adding up to 8.
			SignallingLayer = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			TupDirection = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			// BitmapSize sets the length of both lists that follow. As a byte it ranges from 0 to
			// 255, and zero leaves both lists empty.
			BitmapSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			{
				// All mask bytes are read before any value byte. For example, BitmapSize 3 reads
				// three mask bytes and then three value bytes, six in total.
				List<byte> mask = new List<byte>((BitmapSize <= 256)? BitmapSize : 256);
				for (int i=0; i!=((BitmapSize <= 256)? BitmapSize : 256) && i != 256; ++i)
				{
					mask.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}
				BitmapMask = new ReadOnlyCollection<byte>(mask);
			}
			{
				// Uses the same count as the mask, so BitmapMask and BitmapValue always have equal
				// length after a decode.
				List<byte> values = new List<byte>((BitmapSize <= 256)? BitmapSize : 256);
				for (int i=0; i!=((BitmapSize <= 256)? BitmapSize : 256) && i != 256; ++i)
				{
					values.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}
				BitmapValue = new ReadOnlyCollection<byte>(values);
			}
		}
		#endregion

	}
}
#pragma warning restore 1591
