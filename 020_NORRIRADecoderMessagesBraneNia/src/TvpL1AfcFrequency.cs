/*
 * Decodes the body of a TvpL1Message as an unbounded run of little-endian unsigned 32-bit values,
 * read until fewer than 32 bits remain. CreateMessage builds the instance directly, while
 * IdentifyMessage passes the type to DecodedMessage.InternalCreateMessage. DecodeMessage then
 * fills FrequencyErrorArray after the base class has done its own decoding.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.TvpL1AfcFrequency)]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("AFC frequency")]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(global::NORRIRA.IdentityRepository.ProductMessageIdentity.Qualcomm_ProprietaryProductMessageIdentity.Qualcomm_AfcFrequency_VERNo, typeof(global::NORRIRA.Decoder.Messages.BraneNia.TvpL1Message))]
	public partial class TvpL1AfcFrequency : TvpL1Message
	{
	    /// <summary>
	    /// Backing field for FrequencyErrorArray; it is null until DecodeMessage assigns it or the
	    /// getter substitutes an empty list.
	    /// </summary>
	    private ReadOnlyCollection<uint> m_frequencyErrorArray;
	
		#pragma warning disable 169
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
		    return DecodedMessage.InternalCreateMessage(manager, data, typeof (TvpL1AfcFrequency));
		}
		#pragma warning restore 169
		
		#pragma warning disable 169
		protected static global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
		    return new TvpL1AfcFrequency(identity, data);
		}
		#pragma warning restore 169
		
		
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public ReadOnlyCollection<uint> FrequencyErrorArray
        {
            get
            {
                // Lazily substitutes an empty read-only list so readers never get null, even
                // before DecodeMessage has run.
                if (m_frequencyErrorArray == null) m_frequencyErrorArray = new ReadOnlyCollection<uint>(new List<uint>());
                return m_frequencyErrorArray;
            }
            internal set
            {
                m_frequencyErrorArray = value;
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
			// The base class decodes first, so the values below are read from wherever it leaves
			// the cursor.
			base.DecodeMessage(frame, cursor, context);
			
			List<uint> local_frequencyErrorArray = new List<uint>();
			// Each pass reads one 32-bit value and a pass starts only while 32 or more bits
			// remain. With 80 bits left, two values are read and the final 16 bits are left
			// unread. Unlike SF_BitFieldList in TvpHsScchData, there is no cap on the count.
			while (cursor.BitsLeft > 31)
				local_frequencyErrorArray.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			FrequencyErrorArray = new ReadOnlyCollection<uint>(local_frequencyErrorArray);
		}
		#pragma warning restore 169
	}
	
	
}
