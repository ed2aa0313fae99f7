/*
 * Decodes a Virtual Stream Configuration Response, registered under
 * MessageIndicatorDependentEvdoSignalingMessage rather than directly under EvdoSignalingMessage.
 * After the base fields, DecodeMessage reads a transaction byte. It then reads a run of attribute
 * records from the shared cursor until too few bits remain or a count limit is reached. The
 * results are exposed as read-only properties with internal setters. The static IdentifyMessage
 * and CreateMessage hooks build instances from a frame.
 */
namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Text;
	using global::System.Diagnostics.CodeAnalysis;
	using Cursor = NORRIRA.DataModel.Cursor;
	using Frame = NORRIRA.DataModel.Frame;
	using DataFrame = NORRIRA.DataModel.DataFrame;
	using DecoderContext = NORRIRA.Decoder.Framework.DecoderContext;
	using MessagePathAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute;
	using ParentMessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute;
	using MessageIdentificationContext = NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext;
	using HierarchyManager = NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager;
	using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
	using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	/// <summary>
	/// Virtual Stream Protocol Message: Configuration Response
	/// </summary>
	[MessageAttribute(MessageIdentity.EvdoVirtualStreamConfigurationResponse), DisplayName("Configuration Response Message"), ParentMessage(new byte[] { 0x19, 0x51 }, typeof(MessageIndicatorDependentEvdoSignalingMessage))]
	[Serializable()]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Virtual Stream")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class EvdoVirtualStreamConfigurationResponse
		: MessageIndicatorDependentEvdoSignalingMessage
	{
		// The cursor and context go unused here. The instance is built from the frame with this
		// class's type.
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoVirtualStreamConfigurationResponse));
		}

		// Creates an instance through the protected constructor. Its properties stay at their
		// defaults until DecodeMessage runs.
		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EvdoVirtualStreamConfigurationResponse(identity, data);
		}

		#region Construction

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="identity">The identity of the message instance.</param>
		/// <param name="data">The data of the message instance.</param>
		protected EvdoVirtualStreamConfigurationResponse(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		#region Properties

		#region TransactionID
		// Set from the first byte read after the base fields.
		private byte transactionId;

		public byte TransactionID
		{
			get
			{
				return this.transactionId;
			}
			internal set
			{
				this.transactionId = value;
			}
		}
		#endregion
		#region AttributeOverrideArray
		// Lazily supplies an empty read-only collection, so callers never receive null, even
		// before DecodeMessage has run.
		public System.Collections.ObjectModel.ReadOnlyCollection<IeAttributeRecord> AttributeOverrideArray
		{
			get
			{
				if (this.m_attributeOverrideArray == null)
				{
					this.m_attributeOverrideArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeAttributeRecord>(new List<IeAttributeRecord>());
				}
				return this.m_attributeOverrideArray;
			}
			internal set
			{
				this.m_attributeOverrideArray = (System.Collections.ObjectModel.ReadOnlyCollection<IeAttributeRecord>) value;
			}
		}
		private System.Collections.ObjectModel.ReadOnlyCollection<IeAttributeRecord> m_attributeOverrideArray;
		#endregion
		#endregion
		#region Overrides

		#region Protocol
		/// <summary>
		/// Gets the protocol that sent this message.
		/// </summary>
		/// <value>The <see cref="Layer3Protocol"/> value that identifies the
		/// protocol that sent this message.</value>
		public override Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.EvdoVirtualStream;
			}
		}
		#endregion

		#region DecodeMessage
		/// <summary>
		/// Decodes the attributes of this instance from the content of the data frame.
		/// </summary>
		/// <param name="frame">The frame containing the raw data to be decoded.</param>
		/// <param name="cursor">The cursor referencing the current position to read from.</param>
		/// <param name="context">The context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Consumes the base fields first. The transaction byte and the records are read from
			// where the base decoding leaves the cursor.
			base.DecodeMessage(frame, cursor, context);
			
			// TransactionID
			this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			// The capacity of 1024 matches the loop's record limit. It is reserved even when few
			// or no records follow.
			List<IeAttributeRecord> tempAttributeOverrideArrayList = new List<IeAttributeRecord>(1024);
			// Keeps decoding while at least 16 bits remain and fewer than 1024 records have been
			// read. With 40 bits left, one record is decoded. If that record takes 24 bits, 16
			// remain and another record is tried. If it takes 32 bits, 8 remain and the loop
			// stops, leaving those bits undecoded. With fewer than 16 bits left at the start, the
			// collection is empty.
			for (int i = 0; (i < 1024) && (cursor.BitsLeft >= 16); i++)
			{
				IeAttributeRecord tempattributeoverride = new IeAttributeRecord();
				// Each record reads from the shared cursor. The remaining-bits check above depends
				// on that progress to end the loop before the 1024 limit.
				tempattributeoverride.Decode(frame, cursor, context);
				tempAttributeOverrideArrayList.Add(tempattributeoverride);
			}
			// Publishes the records in decode order as a read-only collection, replacing any
			// earlier value.
			this.AttributeOverrideArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeAttributeRecord>(tempAttributeOverrideArrayList);
		}
		#endregion
		#endregion
	}
}
