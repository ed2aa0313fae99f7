/*
 * Holds the common Datang report header and routes identification of its subtypes. Decoding reads
 * six big-endian fields of 1, 2, 1, 4, 4 and 2 bytes, so the parameters begin at bit 112.
 * IdentifyMessage takes one of three paths: a fixed key for one producer identity, a generic
 * internal scheme, or a lookup keyed by the message id field. A miss falls back to a plain
 * DatangReport. Decoding runs lazily through the sealed parameterless DecodeMessage, and subtypes
 * extend the three-argument overload instead.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using DataFrame = NORRIRA.DataModel.DataFrame;
using Message = NORRIRA.DataModel.Message;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Messages.Datang
{
	/// <summary>
	/// A DatangReport.
	/// </summary>
	[Serializable]
	[NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.Datang_Report)]
	[MessagePath(@"Mode Reports;Datang")]
	[ParentMessage(0, typeof(DecodedMessage))]
	public class DatangReport : DecodedMessage
	{
		/// <summary>
		/// Returns the NORRIRAHeader
		/// </summary>
		public byte NORRIRAHeader
		{
			get { return vq;}
			private set { vq = value;}
		}
		private byte vq;

		/// <summary>
		/// Returns the TotalMessageLength
		/// </summary>
		public ushort TotalMessageLength
		{
			get { return vr;}
			private set { vr = value;}
		}
		private ushort vr;

		/// <summary>
		/// Returns the FrameType
		/// </summary>
		public byte FrameType
		{
			get { return vs;}
			private set { vs = value;}
		}
		private byte vs;

		/// <summary>
		/// Returns the MessageId
		/// </summary>
		public uint MessageId
		{
			get { return vt;}
			private set { vt = value;}
		}
		private uint vt;

		/// <summary>
		/// Returns the MessageTimestamp
		/// </summary>
		public uint MessageTimestamp
		{
			get { return vu;}
			private set { vu = value;}
		}
		private uint vu;

		/// <summary>
		/// Returns the ParameterLength
		/// </summary>
		public ushort ParameterLength
		{
			get { return vv;}
			private set { vv = value;}
		}
		private ushort vv;

		/// <summary>
		/// Construct a new instance of DatangReport.
		/// </summary>
		/// <param name="identity">The message identity</param>
		/// <param name="frame">The frame</param>
		protected DatangReport(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
			: base(identity, frame)
		{
		}

		/// <summary>
		/// Decode DatangReport during first time message decode.
		/// </summary>
		protected virtual internal void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// This field order is the layout that IdentifyDatangGeneric skips with fixed bit
			// offsets, so a change to a read here must be mirrored there.
			NORRIRAHeader = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			TotalMessageLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			FrameType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			MessageId = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			MessageTimestamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			ParameterLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}

		protected static DataModel.Message IdentifyMessage(HierarchyManager manager,
			Cursor cursor, DataModel.Frame frame,
			MessageIdentificationContext context)
		{
			// Frames that are not DataFrames, or that are shorter than two, identify as null.
			var dframe = frame as DataFrame;
			if (null == dframe)
				return null;
			if (dframe.Length < 2)
				return null;
			// DATANG messages cannot be an eye catcher. So we indicate that a
			// relayed message is expected as a parameter.
			context.SetActiveRelayedDecoderRootType(typeof(Layer3Message));
			if(null == cursor)
				cursor = new Cursor<byte>(dframe.Length, useBitIndexing: false);
			Message m;
			// For this producer identity the header-type byte is not read; a DecodedMessage child
			// is looked up under key 1 instead.
			if ((int)dframe.ProducerIdentity == 0x6202)
			{
				m = InternalIdentifyMessage(manager, frame, cursor, typeof(DecodedMessage), context, 1);
			}
			else
			{
				// Reads the byte at the cursor and moves past it, so an internal report's payload
				// starts right after this byte.
				byte headerType = DataBitConverter.ToByteBigEndian(dframe.Data, cursor);
				if (headerType == DatangReport.InternalReportHeader)
					m = IdentifyInternalGeneric(cursor, frame, context);
				else
					m = IdentifyDatangGeneric(manager, cursor, dframe, context);
			}
			// When a path matches nothing, a frame that passed the checks above still becomes a
			// base DatangReport.
			if (null == m)
				m = DecodedMessage.InternalCreateMessage(manager, dframe, typeof(DatangReport));
			return m;
		}

		protected static Message CreateMessage(MessageIdentity identity, DataModel.Frame frame)
		{
			return new DatangReport(identity, frame);
		}

		/// <summary>
		/// Decode DatangReport on demand. Default ICT implementation. Overrides
		/// DecodeMessageDemand() in <see cref="DecodedMessage"/>.
		/// </summary>
		protected sealed override void DecodeMessage()
		{
			if (IsDecoded)
				return;
			DataFrame frame = (DataFrame)Frame;
			// A fresh cursor at the frame start makes on-demand decoding independent of wherever
			// identification left its cursor.
			Cursor cursor = new Cursor<byte>(frame.Length, useBitIndexing: false);
			DecodeMessage(frame, cursor, Context);
			// The flag is set only after decoding returns, so if decoding throws, a later call
			// decodes again.
			IsDecoded = true;
		}
		protected static byte InternalReportHeader
		{
			get {return 0x02;}
		}

		private static Message IdentifyDatangGeneric(HierarchyManager manager,
			Cursor cursor, DataFrame frame,
			MessageIdentificationContext context)
		{
			// This is an absolute jump past the header byte, total length and frame type (8+16+8 =
			// 32 bits) to the message id, which serves as the lookup key.
			cursor.BitPosition = 32;
			Int32 relayedProtocolCode = DataBitConverter.ToInt32BigEndian(frame.Data, cursor);
			// These two steps skip the timestamp (32 bits) and the parameter length (16 bits), so
			// the lookup starts at bit 112, where the parameters begin.
			cursor.BitPosition += 32;
			cursor.BitPosition += 16;
			Message m = InternalIdentifyMessage(manager, frame, cursor, typeof(DatangReport),
				context, relayedProtocolCode);
			return m;
		}

	    private static Message IdentifyInternalGeneric(Cursor cursor, Frame frame,
			MessageIdentificationContext context)
		{
			// PayloadStart records the cursor after the one-byte header, for example bit 8 when
			// identification began at zero, and a fresh DatangReport is passed along with the
			// context.
			GenericInternalIdentificationContext actualContext = new GenericInternalIdentificationContext
				(context, DatangReport.CreateMessage(MessageIdentity.Datang_Report, frame)) {PayloadStart = cursor.BitPosition};
			// We divert to GenericInternalMessage which has a generic identification scheme.
			context.SetActiveRelayedDecoderRootType(typeof(GenericInternalMessage));
			// This uses the relayed hierarchy manager rather than the caller's, and the root type
			// set just above replaces the Layer3Message root set in IdentifyMessage.
			return GenericInternalMessage.IdentifyMessage(context.RelayedHierarchyManager,
				cursor, frame, actualContext, typeof(GenericInternalMessage));
		}
	}
}
