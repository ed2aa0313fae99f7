/*
 * Decodes the body of a TvpL1Message that carries a container followed by a list of up to 500
 * items. The container's decoding is seeded with a value remembered in the decoder context, and
 * each item is then decoded with that container's value. IdentifyMessage and CreateMessage are the
 * two ways an instance is produced. DecodeMessage then fills both properties; until it runs, the
 * list reads as empty and the container as null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	
	[Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.TvpHsScchData)]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("HS SCCH Data")]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(global::NORRIRA.IdentityRepository.ProductMessageIdentity.Qualcomm_ProprietaryProductMessageIdentity.Qualcomm_DataObjectProtocolVERNo, typeof(global::NORRIRA.Decoder.Messages.BraneNia.TvpL1Message))]
	public class TvpHsScchData : TvpL1Message
	{
	    /// <summary>
	    /// Backing field for SF_BitFieldList; it is null until DecodeMessage assigns it or the
	    /// getter first substitutes an empty list.
	    /// </summary>
	    private ReadOnlyCollection<IeTvpHS_SCCHData_Item> m_sF_BitFieldList;
	    private IeValueContainer m_qam64EnabledSeqNbr;
	
		#pragma warning disable 169
		/// <summary>
		/// Cursor and context are ignored; only the message type is handed to
		/// DecodedMessage.InternalCreateMessage.
		/// </summary>
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
		    return DecodedMessage.InternalCreateMessage(manager, data, typeof (TvpHsScchData));
		}
		#pragma warning restore 169
		
		#pragma warning disable 169
		protected static global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
		    return new TvpHsScchData(identity, data);
		}
		#pragma warning restore 169
		
		protected TvpHsScchData(MessageIdentity identity, Frame data)
		    : base(identity, data)
		{
		}
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeValueContainer Qam64EnabledSeqNbr
        {
            get
            {
                return m_qam64EnabledSeqNbr;
            }
            internal set
            {
                m_qam64EnabledSeqNbr = value;
            }
        }
        
        /// <summary>
        /// Min=0, Max=500
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public ReadOnlyCollection<IeTvpHS_SCCHData_Item> SF_BitFieldList
        {
            get
            {
                // Lazily substitutes an empty read-only list so readers never get null, for
                // example on a message whose DecodeMessage has not run.
                if (m_sF_BitFieldList == null) m_sF_BitFieldList = new ReadOnlyCollection<IeTvpHS_SCCHData_Item>(new List<IeTvpHS_SCCHData_Item>());
                return m_sF_BitFieldList;
            }
            internal set
            {
                m_sF_BitFieldList = value;
            }
        }

		#pragma warning disable 169
		/// <summary>
		/// Parses an input buffer for data for this message.
		/// </summary>
		/// <param name="frame">The frame that holds the payload data for the message.</param>
		/// <param name="cursor">Current position in buffer to begin parsing.</param>
		/// <param name="context">The current decoding context of this decoding operation.</param>
		internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			IeValueContainer local_qam64EnabledSeqNbr = new IeValueContainer();
			
			// The context's historical Qam64EnabledSeqNbr value is passed as the fallback, and it
			// is 0 when the context holds none.
			local_qam64EnabledSeqNbr.Decode(frame, cursor, context, context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.Qam64EnabledSeqNbr, 0));
			Qam64EnabledSeqNbr = local_qam64EnabledSeqNbr;
			
			// The capacity matches the 500-item ceiling that the loop below enforces.
			List<IeTvpHS_SCCHData_Item> local_sF_BitFieldList = new List<IeTvpHS_SCCHData_Item>(500);
			for (int iterator = 0; iterator < 500; iterator++)
			{
				// An item is only started while at least 32 bits remain. With 31 or fewer left the
				// loop stops and those trailing bits stay unread, so a payload with 20 bits left
				// yields no further items.
				if (cursor.BitsLeft <= 31) break;
				IeTvpHS_SCCHData_Item modelItem = new IeTvpHS_SCCHData_Item();
				// Every item is decoded with the value just read into Qam64EnabledSeqNbr, so that
				// property must be assigned before this loop.
				modelItem.Decode(frame, cursor, context, Qam64EnabledSeqNbr.Value);
				local_sF_BitFieldList.Add(modelItem);
			}
			SF_BitFieldList = new ReadOnlyCollection<IeTvpHS_SCCHData_Item>(local_sF_BitFieldList);
		}
		#pragma warning restore 169
	}
	
	
}
