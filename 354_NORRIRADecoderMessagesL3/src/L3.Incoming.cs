using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/*
	 * IE Definition:
	 * unknownPSI_MessageList
	 * list<UnknownMsgType>:
	 * Possible content: 0-20 MSG_TYPE
	 * ADDITIONAL_MSG_TYPE:
	 */
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUnknownPSI_MessageListStruct
	{
		ReadOnlyCollection<byte> m_list;
		public ReadOnlyCollection<byte> List
		{
			get
			{
				if (m_list == null)
				{
					m_list = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_list;
			}
			internal set { m_list = value; }
		}

		public byte ADDITIONAL_MSG_TYPE {get; internal set;}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<byte> List_list = new List<byte>(20);
            for (int List_index = 0; List_index < 20; List_index++)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) != 1) break;
                List_list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
            }
            List = new ReadOnlyCollection<byte>(List_list);

			ADDITIONAL_MSG_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
	}

	/*
	 * IE Definition:
	 * repeatedIuPageInfo
	 * >choice:
	 */
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRepeatedIuPageInfoStruct
	{
		public TagGRNTI OptionalGRNTI { get; internal set; }
		public TagNORMAL OptionalNORMAL { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0) //Selected in a list of an IE,
            {
				TagGRNTI tagGRNTI = new TagGRNTI();
                tagGRNTI.Decode(frame, cursor, context);
                OptionalGRNTI = tagGRNTI;
                return;
            }
            TagNORMAL tagNORMAL = new TagNORMAL();
            tagNORMAL.Decode(frame, cursor, context);
            OptionalNORMAL = tagNORMAL;

		}

		/*
		 * TagGRNTI
		 * gRNTI:
		 * Optional: pageInfo:
		*/
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagGRNTI
		{
			public IeG_RNTI grnti { get; internal set; }
			public IePageInfoStruct OptionalpageInfo { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeG_RNTI myIeG_RNTI = new IeG_RNTI();
                myIeG_RNTI.Decode(frame, cursor, context);
                grnti = myIeG_RNTI;
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //This is an optional IE, 0 = not present, 1 = present
                {
					IePageInfoStruct myIePageInfoStruct = new IePageInfoStruct();
                    myIePageInfoStruct.Decode(frame, cursor, context);
                    OptionalpageInfo = myIePageInfoStruct;
                }
			}
		}

		/*
		 * TagNORMAL
		 * Optional: tMSI:
		 * Optional: pTMSI:
		 * Optional: mSID:
		 * pageInfo:
		 * Optional: pRIO:
		*/
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNORMAL
		{
			public TagTMSI OptionalTMSI { get; internal set; }
			public TagPTMSI OptionalPTMSI { get; internal set; }
			public TagMSID OptionalMSID { get; internal set; }
			
			public IePageInfoStruct pageInfo { get; internal set; }
			public TagPRIO OptionalPRIO { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				switch (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)) //Componented in an optional IE
				{
					case 0:
						TagTMSI tagTMSI = new TagTMSI();
                        tagTMSI.Decode(frame, cursor, context);
                        OptionalTMSI = tagTMSI;
                        break;
					case 1:
						TagPTMSI tagPTMSI = new TagPTMSI();
                        tagPTMSI.Decode(frame, cursor, context);
                        OptionalPTMSI = tagPTMSI;
                        break;
					case 3:
						TagMSID tagMSID = new TagMSID();
                        tagMSID.Decode(frame, cursor, context);
                        OptionalMSID = tagMSID;
                        break;
				}
				IePageInfoStruct myIePageInfoStruct = new IePageInfoStruct();
                myIePageInfoStruct.Decode(frame, cursor, context);
                pageInfo = myIePageInfoStruct;
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //This is an optional IE, 0 = not present, 1 = present
                {
					TagPRIO tagPRIO = new TagPRIO();
                    tagPRIO.Decode(frame, cursor, context);
                    OptionalPRIO = tagPRIO;
                }

			}

			/*
			 * TagTMSI
			 * tMSI:
			*/
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagTMSI
			{
				public uint TMSI { get; internal set; }
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					TMSI = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
				}
			}

			/*
			 * TagPTMSI
			 * pTMSI:
			*/
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagPTMSI
			{
				public uint PTMSI { get; internal set; }
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					PTMSI = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
				}
			}

			/*
			 * TagMSID
			 * lengthOfMobileIdentityContents:
			 * mobileIdentity:
			*/
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagMSID
			{
				public byte LengthOfMobileIdentityContents { get; internal set; }
				
				ReadOnlyCollection<byte> m_mobileIdentity;
				public ReadOnlyCollection<byte> MobileIdentity
				{
					get
					{
						if (m_mobileIdentity == null)
						{
							m_mobileIdentity = new ReadOnlyCollection<byte>(new List<byte>());
						}
						return m_mobileIdentity;
					}
					internal set { m_mobileIdentity = value; }
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					LengthOfMobileIdentityContents = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					List<byte> MobileIdentity_list = new List<byte>((int)LengthOfMobileIdentityContents > 16 ? 16 : LengthOfMobileIdentityContents);
					for (int MobileIdentity_index = 0; MobileIdentity_index < 16 && MobileIdentity_index < LengthOfMobileIdentityContents;
						MobileIdentity_index++)
					{
						MobileIdentity_list.Add((byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor));
					}
					MobileIdentity = new ReadOnlyCollection<byte>(MobileIdentity_list);
				}
			}

			/*
			 * TagPRIO
			 * eMLPP_PRIORITY:
			*/
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagPRIO
			{
				public byte eMLPP_PRIORITY { get; internal set; }
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					eMLPP_PRIORITY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				}
			}
		}
	}

}
