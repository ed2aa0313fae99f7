using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Configuration;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Identity: 20768
	/// </summary>
	[MessageAttribute(MessageIdentity.TVP_RLC_UM_HEADER)]
	[DisplayName("RLC UM Header")]
	[MessagePath("Layer 2 Messages;WCDMA")]
	[ParentMessage(MessageIdentity.PUBLIC_TVP_COMPONENT_CONTAINER, typeof(TvpMessage))]
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TvpRlcUmHeader : TvpMessage
	{
		#region Members
		ReadOnlyCollection<TvpRlcUmHeader.ContentsElement> m_contents;
		#endregion

		#region Constructor

		///<summary>
		/// Construct a new TVP RLC UM Header
		///</summary>
		///<param name = "identity"></param>
		///<param name = "data"></param>
		protected TvpRlcUmHeader(MessageIdentity identity, Frame data) : base(identity, data) {}

		#endregion

		#region Properties

		///<summary>
		///Contents 
		///<para> Size: 0-64 occurrence(s) of ContentsElement.</para>
		///<para> Information element identifier: 20773</para>
		///</summary>
		public ReadOnlyCollection<TvpRlcUmHeader.ContentsElement> Contents {
			get {
				if (m_contents == null)
					m_contents = new ReadOnlyCollection<TvpRlcUmHeader.ContentsElement>(new List<TvpRlcUmHeader.ContentsElement>());
				return m_contents;
			}
			internal set { m_contents = value; }
		}
		#endregion

		#region Methods
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRlcUmHeader));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpRlcUmHeader(identity, data);
		}

		///<summary>
		///Populates the elements of the message
		///</summary>
		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
            List<ContentsElement> list = new List<ContentsElement>(64);
            for (int i = 0; i < 64 && cursor.BitsLeft > 23; i++)
            {
                ContentsElement temp = new ContentsElement();
                temp.Decode(frame, cursor, context);
                list.Add(temp);
            }
            Contents = new ReadOnlyCollection<ContentsElement>(list);
		}

		#endregion

		#region ContentsElement
		///<summary>
		///ContentsElement 
		///<para> Size: 1 IeEntryUpLinkHeader[1..2]</para>
		///</summary>
        [Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ContentsElement
		{			
            
            #region ContentsElement Members
			private byte m_Iei;
			private IeUmHeader m_optionalUmUplinkHeader;
			private IeUmHeader m_optionalUmDownlinkHeader;
			#endregion
            #region ContentsElement Properties
            ///<summary>
          ///Iei 
          ///<para> Size: 8 Bits</para>
          ///<para> Information element identifier: 0</para>
          ///</summary>
			public byte Iei
			{
				get { return m_Iei; }
				internal set { m_Iei = value; }
			}
			///<summary>
			///OptionalUmUplinkHeader 
			///<para> Size: 0-8 Bits</para>
			///<para> Information element identifier: 0</para>
			///</summary>
			public IeUmHeader OptionalUmUplinkHeader {
				get { return m_optionalUmUplinkHeader; }
				internal set { m_optionalUmUplinkHeader = value; }
			}

			///<summary>
			///OptionalUmDownlinkHeader 
			///<para> Size: 0-8 Bits</para>
			///<para> Information element identifier: 1</para>
			///</summary>
			public IeUmHeader OptionalUmDownlinkHeader {
				get { return m_optionalUmDownlinkHeader; }
				internal set { m_optionalUmDownlinkHeader = value; }
			}

            #endregion
            #region ContentsElement Methods
			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				Iei =  DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (Iei > 1)
                {
                    context.AddRangeFaultWarning("Value out of range", Iei, "Range [0..(2)]", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                switch (Iei)
                {
                    case 0:
                        IeUmHeader uplinkHeader = new IeUmHeader();
                        uplinkHeader.Decode(frame, cursor, context);
                        OptionalUmUplinkHeader = uplinkHeader;
                        break;
                    case 1:
                        IeUmHeader downlinkHeader = new IeUmHeader();
                        downlinkHeader.Decode(frame, cursor, context);
                        OptionalUmDownlinkHeader = downlinkHeader;
                        break;
                }
			}
            #endregion
		}

		#endregion
	}
}
