/*
 * Decodes a TPC info body that follows the TvpL1Message header, choosing between two layouts from
 * Layer1Header. When the header carries phy info whose ieLength.Length is 36, the body is read as
 * TagVersion2; otherwise, including when phy info is absent, it is read as TagVersion1. After
 * decoding, exactly one of OptionalVersion1 and OptionalVersion2 is set. Each nested type parses
 * itself from the shared cursor in its Decode method, reading 8-bit big-endian tagged optional
 * containers that are each taken at most once. TagVersion2 starts with an untagged mandatory
 * container and uses tags 3 and 4, whereas TagVersion1 has only optional containers, tagged 0, 1
 * and 2.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.TvpTpcInfoNORRIRA)]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(global::NORRIRA.IdentityRepository.ProductMessageIdentity.Qualcomm_ProprietaryProductMessageIdentity.Qualcomm_TxPowerControlNORRIRA_VERNo, typeof(global::NORRIRA.Decoder.Messages.BraneNia.TvpL1Message))]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("TPC Info")]
	public class TvpTpcInfoNORRIRA : TvpL1Message
	{
	    private TagVersion2 m_version2;
	    private TagVersion1 m_version1;
	
		#pragma warning disable 169
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
		    return DecodedMessage.InternalCreateMessage(manager, data, typeof (TvpTpcInfoNORRIRA));
		}
		#pragma warning restore 169
		
		#pragma warning disable 169
		protected static global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
		    return new TvpTpcInfoNORRIRA(identity, data);
		}
		#pragma warning restore 169
		
		protected TvpTpcInfoNORRIRA(MessageIdentity identity, Frame data)
		    : base(identity, data)
		{
		}
		/// <summary>
        /// Optional Container
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public TagVersion2 OptionalVersion2
        {
            get
            {
                return m_version2;
            }
            internal set
            {
                m_version2 = value;
            }
        }

        /// <summary>
        /// Optional Container
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public TagVersion1 OptionalVersion1
        {
            get
            {
                return m_version1;
            }
            internal set
            {
                m_version1 = value;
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
			// The version test below reads Layer1Header, so the base class decoding must run
			// before it.
			base.DecodeMessage(frame, cursor, context);
			int iterator;
			
			
			// Only the first pass does any work: both of its branches continue, and the second
			// pass falls through to break, so exactly one layout is decoded.
			for (iterator = 0; iterator < 2; iterator++)
			{
				if (iterator == 0)
				{
					// For example, phy info with ieLength.Length 36 selects TagVersion2, while a
					// length of 40, or no phy info at all, selects TagVersion1.
					if (this.Layer1Header.OptionalphyInfo == null || !(Layer1Header.OptionalphyInfo.ieLength.Length == 36))
					{
						TagVersion1 local_version1 = new TagVersion1();
						local_version1.Decode(frame, cursor, context);
						OptionalVersion1 = local_version1;
						continue;
					}
					else
					{
						TagVersion2 local_version2 = new TagVersion2();
						local_version2.Decode(frame, cursor, context);
						OptionalVersion2 = local_version2;
						continue;
					}
				}
				break;
			}
		}
		#pragma warning restore 169
		
		
		/// <summary>
		/// Layout used when phy info length is 36. After Decode completes, TpcDl is set, while
		/// OptionalTpcUl and OptionalTpcPerCell stay null unless their tags were seen.
		/// </summary>
		[Serializable]
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion2
		{
		    private IeTpcDlVersion2 m_tpcDl;
		    private IeTpcUl m_tpcUl;
		    private IeTpcPerCellVersion2 m_tpcPerCell;
		
            /// <summary>
            /// Mandatory Container
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public IeTpcDlVersion2 TpcDl
            {
                get
                {
                    return m_tpcDl;
                }
                internal set
                {
                    m_tpcDl = value;
                }
            }

            /// <summary>
            /// Optional Container
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public IeTpcUl OptionalTpcUl
            {
                get
                {
                    return m_tpcUl;
                }
                internal set
                {
                    m_tpcUl = value;
                }
            }

            /// <summary>
            /// Optional Container
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public IeTpcPerCellVersion2 OptionalTpcPerCell
            {
                get
                {
                    return m_tpcPerCell;
                }
                internal set
                {
                    m_tpcPerCell = value;
                }
            }

			/// <summary>
			/// Reads TpcDl first, then loops over optional containers keyed by tag: 3 selects
			/// OptionalTpcUl and 4 selects OptionalTpcPerCell. Each is taken once, in either order,
			/// and any other tag or a repeat ends the loop.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeTpcDlVersion2 local_tpcDl = new IeTpcDlVersion2();
				
				// No tag is tested before this container, so it is decoded on every call and
				// always precedes the tagged ones.
				local_tpcDl.Decode(frame, cursor, context);
				TpcDl = local_tpcDl;
				bool breakLoop = false;
				while (!breakLoop)
				if (OptionalTpcUl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u))
				{
					IeTpcUl local_tpcUl = new IeTpcUl();
					
					local_tpcUl.Decode(frame, cursor, context);
					OptionalTpcUl = local_tpcUl;
					continue;
				}
				else if (OptionalTpcPerCell == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u))
				{
					IeTpcPerCellVersion2 local_tpcPerCell = new IeTpcPerCellVersion2();
					
					local_tpcPerCell.Decode(frame, cursor, context);
					OptionalTpcPerCell = local_tpcPerCell;
					continue;
				}
				else
				{
					breakLoop = true;
					break;
				}
			}
		}
		
		
		/// <summary>
		/// Layout used when phy info is absent or its length is not 36. Every member is optional
		/// and stays null unless its tag appears.
		/// </summary>
		[Serializable]
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion1
		{
		    private IeTpcPerCellVersion1 m_tpcPerCell;
		    private IeTpcDl m_tpcDl;
		    private IeTpcUl m_tpcUl;
		
            /// <summary>
            /// Optional Container
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public IeTpcPerCellVersion1 OptionalTpcPerCell
            {
                get
                {
                    return m_tpcPerCell;
                }
                internal set
                {
                    m_tpcPerCell = value;
                }
            }

            /// <summary>
            /// Optional Container
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public IeTpcDl OptionalTpcDl
            {
                get
                {
                    return m_tpcDl;
                }
                internal set
                {
                    m_tpcDl = value;
                }
            }

            /// <summary>
            /// Optional Container
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public IeTpcUl OptionalTpcUl
            {
                get
                {
                    return m_tpcUl;
                }
                internal set
                {
                    m_tpcUl = value;
                }
            }

			/// <summary>
			/// Same tag loop as TagVersion2.Decode, but with tag 0 for OptionalTpcPerCell, 1 for
			/// OptionalTpcDl and 2 for OptionalTpcUl, and no leading mandatory container. For
			/// example, tags 2 then 0 fill OptionalTpcUl and then OptionalTpcPerCell and leave
			/// OptionalTpcDl null.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				bool breakLoop = false;
				while (!breakLoop)
				if (OptionalTpcPerCell == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
				{
					IeTpcPerCellVersion1 local_tpcPerCell = new IeTpcPerCellVersion1();
					
					local_tpcPerCell.Decode(frame, cursor, context);
					OptionalTpcPerCell = local_tpcPerCell;
					continue;
				}
				else if (OptionalTpcDl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
				{
					IeTpcDl local_tpcDl = new IeTpcDl();
					
					local_tpcDl.Decode(frame, cursor, context);
					OptionalTpcDl = local_tpcDl;
					continue;
				}
				else if (OptionalTpcUl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
				{
					IeTpcUl local_tpcUl = new IeTpcUl();
					
					local_tpcUl.Decode(frame, cursor, context);
					OptionalTpcUl = local_tpcUl;
					continue;
				}
				else
				{
					// Reached on the first tag that is neither 0, 1 nor 2 or whose container is
					// already filled; decoding of this layout stops there.
					breakLoop = true;
					break;
				}
			}
		}
	}
}
