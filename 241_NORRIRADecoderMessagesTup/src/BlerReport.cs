using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Tup
{
    #region BlerReport
    /// <summary>
	/// Message BlerReport
	/// </summary>
	[Serializable]
    [MessageAttribute( MessageIdentity.BlerReport )]
    [ParentMessageAttribute( 0, typeof(TupWcdmaModeReport) )]
    [DisplayName("BLER Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class BlerReport : TupWcdmaModeReport
	{
		private ReadOnlyCollection<TransportChannelsElement> m_transportChannels;
		private byte m_reportFormat;

		new protected static NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager,
																	 NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, 
																	 MessageIdentificationContext context )
		{
			return DecodedMessage.InternalCreateMessage( manager, data, typeof( BlerReport ) );
		}

		new protected static NORRIRA.DataModel.Message CreateMessage( NORRIRA.IdentityRepository.MessageIdentity identity,
																   NORRIRA.DataModel.Frame data )
		{
			#region Guard

			#endregion

			return new BlerReport( identity, data );
		}

		protected BlerReport( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data )
		: base( identity, data )
		{
		}

		#region void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		public byte ReportFormat
		{
			get { return m_reportFormat; }
            internal set { m_reportFormat = value; }
		}

		public ReadOnlyCollection<TransportChannelsElement> TransportChannels
		{
			get
			{
                if ( null == m_transportChannels )
					m_transportChannels = new ReadOnlyCollection<TransportChannelsElement>( new List<TransportChannelsElement>() );

				return m_transportChannels;
			}
            internal set { m_transportChannels = value; }
		}


		#endregion


		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
											  NORRIRA.Decoder.Framework.DecoderContext context)
		{
			#region guard
			#endregion

			base.DecodeMessage(frame, cursor, context);
	
#region Decoding phase 2

		#region InfoElement_HexReport
		ReportFormat = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
		if( ReportFormat < 1 ||
			ReportFormat > 1 )
			context.AddRangeFaultWarning( "Report Format", ReportFormat, "1", cursor.BitPosition - 8, cursor.BitPosition - 1 );
		#endregion

		#region Loopcounter TransportChannels
		List<TransportChannelsElement> transportChannels = new List<TransportChannelsElement>( 8 );
		for ( int tce_br1vk001 = 0; 
			  tce_br1vk001 < 8;
			  tce_br1vk001++ )
		{
			#region Optional, TransportChannelsElement
			if ( cursor.BitsLeft > (1*8)+(2*16)-1 )
			{
		

				TransportChannelsElement temp = new TransportChannelsElement( );
				temp.Decode( frame, cursor, context );
				transportChannels.Add( temp );

			}
			#endregion
		}
		TransportChannels = new ReadOnlyCollection<TransportChannelsElement>( transportChannels );
		#endregion


		#endregion
		}
		#region TransportChannelsElement
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TransportChannelsElement
		{
			#region Decoding method
			public void Decode( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
											  NORRIRA.Decoder.Framework.DecoderContext context )
			{
				#region guard
				#endregion

				TransportChannelId =  DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				if ( TransportChannelId > 32 )
					context.AddRangeFaultWarning( "旭朣役怭䡁䩂䙆뙄Ɓ뱁맃뙆뽇북뵃", TransportChannelId, "32", cursor.BitPosition - 8, cursor.BitPosition - 1 );
			
				NrOfCrcErrors =  DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );

				if ( NrOfCrcErrors > 32767 )
					context.AddRangeFaultWarning( "䩁䩇䩂䩁䩃䙆ᩊᙉ먊؉؃䱇뙆Ʌ涊썇", NrOfCrcErrors, "32767", cursor.BitPosition - 16, cursor.BitPosition - 1 );
			
				NrOfRecievedBlocks =  DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );

				if ( NrOfRecievedBlocks > 32767 )
					context.AddRangeFaultWarning( "亩䉁䩂䩂䩁䩃䙆᱆ԉȉ́䱌絍뽁븆듊막븇뙁땂د沉纋", NrOfRecievedBlocks, "32767", cursor.BitPosition - 16, cursor.BitPosition - 1 );

			}
			#endregion

			#region properties
			public byte TransportChannelId { get; internal set; }

			public UInt16 NrOfCrcErrors { get; internal set; }

			public UInt16 NrOfRecievedBlocks { get; internal set; }

			#endregion
		}
		#endregion
	}
    #endregion
}
