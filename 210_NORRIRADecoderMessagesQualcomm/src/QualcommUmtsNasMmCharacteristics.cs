using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System;
using System.Text;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// This message is used for indicating UMTS Non-Access Stratum Mobility Management (NAS MM) Characteristics (Version 6).
	/// </summary>
	[Serializable]
	[DisplayName( "UMTS NAS MM Characteristics" )]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	[Message( MessageIdentity.UMTS_NAS_MM_CHARACTERISTICS )]
	[ParentMessage( 28981, typeof( QualcommUmtsLogrecordMessage ) )]
	public partial class QualcommUmtsNasMmCharacteristics : QualcommUmtsLogrecordMessage
	{
	    // Written: the constructor that CreateMessage calls; it stood nowhere.
	    protected QualcommUmtsNasMmCharacteristics(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
	    {
	    }

		private byte m_NetworkOperationMode;
		private byte m_ServiceType;
		private IeLocationAreaIdentification m_LAI;
		private IeRoutingAreaCode m_RoutingArea;
		private byte m_NumAvailablePlmns;
		private ReadOnlyCollection<IePlmnIdentity> m_availablePlmns;


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;IdentifyMessage&quot;]/*" />
		protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
		{
			return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommUmtsNasMmCharacteristics ) );
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;CreateMessage&quot;]/*" />
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommUmtsNasMmCharacteristics( identity, data );
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;networkmodeofoperation&quot;]/*" />
		public byte NetworkOperationMode
		{
			get
			{ return m_NetworkOperationMode;}
			internal set
			{ m_NetworkOperationMode = value;}
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;managementservicestatus&quot;]/*" />
		public byte ServiceType
		{
			get
			{ return m_ServiceType;}
			internal set
			{ m_ServiceType = value;}
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;LAI&quot;]/*" />
		public IeLocationAreaIdentification LAI
		{
			get
			{ return m_LAI;}
			internal set
			{ m_LAI = value;}
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;RoutingArea&quot;]/*" />
		public IeRoutingAreaCode RoutingArea 
		{
			get
			{ return m_RoutingArea;}
			internal set
			{ m_RoutingArea = value;}
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;numavailableplmns&quot;]/*" />
		public byte NumAvailablePlmns
		{
			get
			{ return m_NumAvailablePlmns;}
			internal set
			{ m_NumAvailablePlmns = value;}
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;availableplmns&quot;]/*" />
		public ReadOnlyCollection<IePlmnIdentity> AvailablePlmns
		{
			get
			{
				if(m_availablePlmns == null)
				{
					m_availablePlmns = new ReadOnlyCollection<IePlmnIdentity>(new List<IePlmnIdentity>());
				}
				return m_availablePlmns;
			}
			internal set
			{ m_availablePlmns = value;}
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;DecodeMessage&quot;]/*" />
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage( frame, cursor, context );

			this.NetworkOperationMode = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			this.ServiceType = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

			IeLocationAreaIdentification location_area_identification = new IeLocationAreaIdentification();

			location_area_identification.Decode( frame, cursor, context );
			this.LAI = location_area_identification;
			IeRoutingAreaCode routingareacode = new IeRoutingAreaCode();

			routingareacode.Decode( frame, cursor, context );
			this.RoutingArea = routingareacode;
			this.NumAvailablePlmns = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

			int lenAvailablePlmns;
			if(this.NumAvailablePlmns <= 256) 
				lenAvailablePlmns = this.NumAvailablePlmns; 
			else 
				lenAvailablePlmns = 256;
			List<IePlmnIdentity> availablePlmns = new List<IePlmnIdentity>( lenAvailablePlmns );
			for(int ii=0; ii<lenAvailablePlmns; ii++)
			{
				if (ii >= NumAvailablePlmns) break;
				IePlmnIdentity available_plmn = new IePlmnIdentity();

				available_plmn.Decode( frame, cursor, context );
				availablePlmns.Add( available_plmn );
			}
			this.AvailablePlmns = new ReadOnlyCollection<IePlmnIdentity>( availablePlmns );
		}

	} // End of QualcommUmtsNasMmCharacteristics class

} // End of namespace
