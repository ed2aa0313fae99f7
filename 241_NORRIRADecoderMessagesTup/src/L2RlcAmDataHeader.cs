using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Tup
{
    #region L2RlcAmDataHeader
    /// <summary>
	/// Message L2RlcAmDataHeader
	/// </summary>
	[Serializable]
    [MessageAttribute( MessageIdentity.L2RlcAmDataHeader )]
    [ParentMessageAttribute( 0, typeof(TupWcdmaModeReport) )]
	[DisplayName("RLC AM Data Header")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class L2RlcAmDataHeader : TupWcdmaModeReport
	{
		private IeL2_RlcAmDataHeader_Contents m_rlcAmDataHeader_Contents;

		new protected static NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager,
																	 NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, 
																	 MessageIdentificationContext context )
		{
			return DecodedMessage.InternalCreateMessage( manager, data, typeof( L2RlcAmDataHeader ) );
		}

		new protected static NORRIRA.DataModel.Message CreateMessage( NORRIRA.IdentityRepository.MessageIdentity identity,
																   NORRIRA.DataModel.Frame data )
		{
			#region Guard

			#endregion

			return new L2RlcAmDataHeader( identity, data );
		}

		protected L2RlcAmDataHeader( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data )
		: base( identity, data )
		{
		}

		#region void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		public IeL2_RlcAmDataHeader_Contents rlcAmDataHeader_Contents
		{
			get { return m_rlcAmDataHeader_Contents; }
            internal set { m_rlcAmDataHeader_Contents = value; }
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
		IeL2_RlcAmDataHeader_Contents temp = new IeL2_RlcAmDataHeader_Contents( );
		temp.Decode( frame, cursor, context );
        rlcAmDataHeader_Contents = temp;
		#endregion


		#endregion
		}
	}
    #endregion
}
