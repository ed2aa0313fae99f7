using System;
using System.Collections.ObjectModel;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	#region BAListData

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)64606U)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute((Int32)22340907, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;GU Status;Generic GU Messages")]
	[System.ComponentModel.DisplayName("BA List Data")]
	[Serializable]
	public class HiSiliconGuBaListInd : HiSiliconReportedDataMessage
	{
		
		#region IDecodedMessage Members

		protected new static NORRIRA.DataModel.Message IdentifyMessage( NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context )
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage( manager, data, typeof( HiSiliconGuBaListInd ) );
		}

		#endregion IDecodedMessage Members

		protected new static NORRIRA.DataModel.Message CreateMessage( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data )
		{
			return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuBaListInd(identity,data);
		}
		
		protected HiSiliconGuBaListInd( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data ) : base(identity,data)
		{
		}
		
		#region 

		private ReadOnlyCollection< IeBaList > m_stBaList;

		public ReadOnlyCollection< IeBaList > StBaList
		{
			get
			{
				if ( null == m_stBaList )
					m_stBaList = new ReadOnlyCollection< IeBaList >( new System.Collections.Generic.List<IeBaList>());
				return m_stBaList;
			}
			internal set { m_stBaList = value; }
		}
		
		#endregion
		
		
		protected internal override void DecodeMessage( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
		{
			base.DecodeMessage( frame, cursor, context );

			System.Collections.Generic.List<IeBaList> list = new System.Collections.Generic.List<IeBaList>(32 /* Capacity */);       

			for ( int i = 0;  i < 32;  i++ )
			{
				 IeBaList entry = new IeBaList();
				 entry.Decode( frame, cursor, context);
				 list.Add( entry );
			}
			StBaList  = new ReadOnlyCollection< IeBaList >(list);
		}
	}
	#endregion
	
	#region ESMBearer10Release

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)64128U)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute((Int32)66944, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[System.ComponentModel.DisplayName("ESM Bearer 10 Release")]
	[Serializable]
	public class HiSiliconEsmBearer10Release : HiSiliconReportedDataMessage
	{
		
		#region IDecodedMessage Members

		protected new static NORRIRA.DataModel.Message IdentifyMessage( NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context )
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage( manager, data, typeof( HiSiliconEsmBearer10Release ) );
		}

		#endregion IDecodedMessage Members

		protected new static NORRIRA.DataModel.Message CreateMessage( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data )
		{
			return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer10Release(identity,data);
		}
		
		protected HiSiliconEsmBearer10Release( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data ) : base(identity,data)
		{
		}
		
		
		protected internal override void DecodeMessage( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
		{
			base.DecodeMessage( frame, cursor, context );
		}
	}
	#endregion
}
