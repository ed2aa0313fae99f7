/*
 * Decodes a path searcher report (A2) body that follows the TvpL1Message header as a sequence of
 * tagged optional containers. After the base class decodes, DecodeMessage repeatedly tests the
 * next 8 bits, big-endian, against a tag value: 0 selects the search data container and 1 the
 * final report container. Each container is filled at most once, and the two may appear in either
 * order. Either or both stay null when their tag never matches.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.TvpPathSearcherTEMSA2)]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(global::NORRIRA.IdentityRepository.ProductMessageIdentity.Qualcomm_ProprietaryProductMessageIdentity.Qualcomm_PathSearcherNORRIRA_VERNo, typeof(global::NORRIRA.Decoder.Messages.BraneNia.TvpL1Message))]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("Path Searcher Report (A2)")]
	public partial class TvpPathSearcherTEMSA2 : TvpL1Message
	{
	    private IePathSearcherNORRIRADataA2 m_pathSearcherData;
	    private IePathSearcherNORRIRAFinalReportA2 m_finalIndication;
	
		#pragma warning disable 169
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
		    return DecodedMessage.InternalCreateMessage(manager, data, typeof (TvpPathSearcherTEMSA2));
		}
		#pragma warning restore 169
		
		#pragma warning disable 169
		protected static global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
		    return new TvpPathSearcherTEMSA2(identity, data);
		}
		#pragma warning restore 169
		
        /// <summary>
        /// Optional Container
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IePathSearcherNORRIRADataA2 OptionalpathSearcherData
        {
            get
            {
                return m_pathSearcherData;
            }
            internal set
            {
                m_pathSearcherData = value;
            }
        }

        /// <summary>
        /// Optional Container
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IePathSearcherNORRIRAFinalReportA2 OptionalfinalIndication
        {
            get
            {
                return m_finalIndication;
            }
            internal set
            {
                m_finalIndication = value;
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
			// The loop repeats until a pass matches no tag that is still wanted.
			bool breakLoop = false;
			while (!breakLoop)
			if (OptionalpathSearcherData == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
			{
				IePathSearcherNORRIRADataA2 local_pathSearcherData = new IePathSearcherNORRIRADataA2();
				
				local_pathSearcherData.Decode(frame, cursor, context);
				OptionalpathSearcherData = local_pathSearcherData;
				// Returns to the tag tests so the other container can still be read.
				continue;
			}
			else if (OptionalfinalIndication == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
			{
				IePathSearcherNORRIRAFinalReportA2 local_finalIndication = new IePathSearcherNORRIRAFinalReportA2();
				
				local_finalIndication.Decode(frame, cursor, context);
				OptionalfinalIndication = local_finalIndication;
				continue;
			}
			else
			{
				// Reached on a tag other than 0 or 1, on a tag whose container is already set, or
				// once both containers are filled; anything after that is not parsed by this
				// method.
				breakLoop = true;
				break;
			}
		}
		#pragma warning restore 169
	}
	
	
}
