/*
 * Identifies and builds one Datang report subtype. Identification peeks the byte at the cursor and
 * uses it as the key for a registered child message. When no child matches, it falls back to a
 * generic other-radio-parameters type. Decoding adds no fields and reuses the DatangReport header
 * decode, which the base class runs lazily through its sealed parameterless DecodeMessage.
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
namespace NORRIRA.Decoder.Messages.Datang
{
	/// <summary>
	/// A DatangOtherRadioParametersIndicationFromUe.
	/// </summary>
	[Serializable]
	[NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.Datang_Internal_OtherRadioParametersIndicationFromUe)]
	[ParentMessage(12126, typeof(DatangReport))]
	public class DatangOtherRadioParametersIndicationFromUe : DatangReport
	{
		/// <summary>
		/// Construct a new instance of DatangOtherRadioParametersIndicationFromUe.
		/// </summary>
		/// <param name="identity">The message identity</param>
		/// <param name="frame">The frame</param>
		protected DatangOtherRadioParametersIndicationFromUe(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
			: base(identity, frame)
		{
		}

		/// <summary>
		/// Decode DatangOtherRadioParametersIndicationFromUe during first time message
		/// decode.
		/// </summary>
		protected override internal void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// All fields of this type are the inherited header fields; the base call reads them
			// and advances the cursor past them.
			base.DecodeMessage(frame, cursor, context);
		}

		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
		protected static new Message IdentifyMessage(HierarchyManager manager, 
			NORRIRA.DataModel.Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			
			var dframe = frame as DataFrame;
			if(null == cursor)
				cursor = new Cursor<byte>(dframe.Length, useBitIndexing: false);
			// The key byte is only peeked: restoring the position lets InternalIdentifyMessage
			// start from the same place it would have without the read.
			int storedPosition = cursor.BitPosition;
			Int32 msgKey = DataBitConverter.ToByteBigEndian(dframe.Data, cursor);
			cursor.BitPosition = storedPosition;
			Message m = InternalIdentifyMessage(manager, frame, cursor, typeof(DatangOtherRadioParametersIndicationFromUe),
				context, msgKey);
			// A key with no registered child falls back to the generic type instead of returning
			// null.
			if (null == m)
				m = InternalCreateMessage(manager, frame, typeof(DatangOtherRadioParametersGeneric));
			return m;
		}
		
		protected new static Message CreateMessage(MessageIdentity identity, DataModel.Frame frame)
		{
			// This factory is how instances of this type get built, since the constructor is
			// protected.
			return new DatangOtherRadioParametersIndicationFromUe(identity, frame);
		}
	}
}
