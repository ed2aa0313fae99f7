using System;
using System.Text;
using System.Threading.Tasks;using NORRIRA.Core;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Workflow;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler; 
using NORRIRA.IdentityRepository; 
using NORRIRA.Decoder.Framework.MessageIdentification; 
using NORRIRA.Decoder.Framework; 
using NORRIRA.DataModel; 
using NORRIRA.Decoder.Messages.SharedUtility; 
using NORRIRA.Decoder.Messages.L3; 
using NORRIRA.Decoder.Messages.L3Eps;  
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.BraneNia{
[ParentMessage(1, typeof(TvpIoProtocolMessage))]
[Message((NORRIRA.IdentityRepository.MessageIdentity)8472)]
[NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Debug;Mode Reports;Sony Ericsson")]
[DisplayName("Tvp Command Req")]
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TvpCommandReq : TvpIoProtocolMessage{
	public override Boolean @Internal
	{
		get
		{
		 return true;}
	}
	protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
	{
		return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpCommandReq));
	}
	protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
	{
		return new NORRIRA.Decoder.Messages.BraneNia.TvpCommandReq(identity, data);
	}
	protected TvpCommandReq(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data):base(identity, data)
	{
	}
#region Private Attributes
	/// <summary>
		/// Private variale for attribute TvpCommandReqIdType 
		/// </summary>
		private Byte m_TvpCommandReqIdType;
#endregion  
		/// <summary>
		/// Public attribute (Byte) TvpCommandReqIdType. 
		/// </summary>
		public Byte TvpCommandReqIdType
		{
			get{return m_TvpCommandReqIdType;}
			internal set{m_TvpCommandReqIdType = value;}
		}
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute seqNo 
		/// </summary>
		private Byte m_seqNo;
#endregion  
		/// <summary>
		/// Public attribute (Byte) seqNo. 
		/// </summary>
		public Byte seqNo
		{
			get{return m_seqNo;}
			internal set{m_seqNo = value;}
		}
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute OptionalTCRI_GetProbeMode 
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeTCRI_GetProbeMode m_OptionalTCRI_GetProbeMode;
#endregion  
		/// <summary>
		/// Public attribute (Optional)(IeTCRI_GetProbeMode) OptionalTCRI_GetProbeMode. 
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeTCRI_GetProbeMode OptionalTCRI_GetProbeMode
		{
			get{return m_OptionalTCRI_GetProbeMode;}
			internal set{m_OptionalTCRI_GetProbeMode = value;}
		}
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute OptionalTCRI_SetProbeMode 
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeTCRI_SetProbeMode m_OptionalTCRI_SetProbeMode;
#endregion  
		/// <summary>
		/// Public attribute (Optional)(IeTCRI_SetProbeMode) OptionalTCRI_SetProbeMode. 
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeTCRI_SetProbeMode OptionalTCRI_SetProbeMode
		{
			get{return m_OptionalTCRI_SetProbeMode;}
			internal set{m_OptionalTCRI_SetProbeMode = value;}
		}
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute OptionalTCRI_SetDriverConfiguration 
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeTCRI_SetDriverConfiguration m_OptionalTCRI_SetDriverConfiguration;
#endregion  
		/// <summary>
		/// Public attribute (Optional)(IeTCRI_SetDriverConfiguration) OptionalTCRI_SetDriverConfiguration. 
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeTCRI_SetDriverConfiguration OptionalTCRI_SetDriverConfiguration
		{
			get{return m_OptionalTCRI_SetDriverConfiguration;}
			internal set{m_OptionalTCRI_SetDriverConfiguration = value;}
		}
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute OptionalTCRI_ExecuteTestCode 
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeTCRI_ExecuteTestCode m_OptionalTCRI_ExecuteTestCode;
#endregion  
		/// <summary>
		/// Public attribute (Optional)(IeTCRI_ExecuteTestCode) OptionalTCRI_ExecuteTestCode. 
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeTCRI_ExecuteTestCode OptionalTCRI_ExecuteTestCode
		{
			get{return m_OptionalTCRI_ExecuteTestCode;}
			internal set{m_OptionalTCRI_ExecuteTestCode = value;}
		}
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute OptionalTCRI_GetSoftwareVersion 
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeTCRI_GetSoftwareVersion m_OptionalTCRI_GetSoftwareVersion;
#endregion  
		/// <summary>
		/// Public attribute (Optional)(IeTCRI_GetSoftwareVersion) OptionalTCRI_GetSoftwareVersion. 
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeTCRI_GetSoftwareVersion OptionalTCRI_GetSoftwareVersion
		{
			get{return m_OptionalTCRI_GetSoftwareVersion;}
			internal set{m_OptionalTCRI_GetSoftwareVersion = value;}
		}
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute OptionalTCRI_GetTestCodeVersion 
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeTCRI_GetTestCodeVersion m_OptionalTCRI_GetTestCodeVersion;
#endregion  
		/// <summary>
		/// Public attribute (Optional)(IeTCRI_GetTestCodeVersion) OptionalTCRI_GetTestCodeVersion. 
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeTCRI_GetTestCodeVersion OptionalTCRI_GetTestCodeVersion
		{
			get{return m_OptionalTCRI_GetTestCodeVersion;}
			internal set{m_OptionalTCRI_GetTestCodeVersion = value;}
		}
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute OptionalTCRI_Cleanup 
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeTCRI_Cleanup m_OptionalTCRI_Cleanup;
#endregion  
		/// <summary>
		/// Public attribute (Optional)(IeTCRI_Cleanup) OptionalTCRI_Cleanup. 
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeTCRI_Cleanup OptionalTCRI_Cleanup
		{
			get{return m_OptionalTCRI_Cleanup;}
			internal set{m_OptionalTCRI_Cleanup = value;}
		}
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute OptionalTCRI_SetTimeStampType 
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeTCRI_SetTimeStampType m_OptionalTCRI_SetTimeStampType;
#endregion  
		/// <summary>
		/// Public attribute (Optional)(IeTCRI_SetTimeStampType) OptionalTCRI_SetTimeStampType. 
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeTCRI_SetTimeStampType OptionalTCRI_SetTimeStampType
		{
			get{return m_OptionalTCRI_SetTimeStampType;}
			internal set{m_OptionalTCRI_SetTimeStampType = value;}
		}
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute OptionalTCRI_GetTimeStampType 
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeTCRI_GetTimeStampType m_OptionalTCRI_GetTimeStampType;
#endregion  
		/// <summary>
		/// Public attribute (Optional)(IeTCRI_GetTimeStampType) OptionalTCRI_GetTimeStampType. 
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeTCRI_GetTimeStampType OptionalTCRI_GetTimeStampType
		{
			get{return m_OptionalTCRI_GetTimeStampType;}
			internal set{m_OptionalTCRI_GetTimeStampType = value;}
		}
		
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute OptionalTCRI_Licensing 
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeTCRI_Licensing m_OptionalTCRI_Licensing;
#endregion  
		/// <summary>
		/// Public attribute (Optional)(IeTCRI_Licensing) OptionalTCRI_Licensing. 
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeTCRI_Licensing OptionalTCRI_Licensing
		{
			get{return m_OptionalTCRI_Licensing;}
			internal set{m_OptionalTCRI_Licensing = value;}
		}
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute OptionalTCRI_Authentication 
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeTCRI_Authentication m_OptionalTCRI_Authentication;
#endregion  
		/// <summary>
		/// Public attribute (Optional)(IeTCRI_Authentication) OptionalTCRI_Authentication. 
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeTCRI_Authentication OptionalTCRI_Authentication
		{
			get{return m_OptionalTCRI_Authentication;}
			internal set{m_OptionalTCRI_Authentication = value;}
		}
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute OptionalTCRI_SetTvpPacking 
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeTCRI_SetTvpPacking m_OptionalTCRI_SetTvpPacking;
#endregion  
		/// <summary>
		/// Public attribute (Optional)(IeTCRI_SetTvpPacking) OptionalTCRI_SetTvpPacking. 
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeTCRI_SetTvpPacking OptionalTCRI_SetTvpPacking
		{
			get{return m_OptionalTCRI_SetTvpPacking;}
			internal set{m_OptionalTCRI_SetTvpPacking = value;}
		}
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute OptionalTCRI_PkiActivateSession 
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeTCRI_PkiActivateSession m_OptionalTCRI_PkiActivateSession;
#endregion  
		/// <summary>
		/// Public attribute (Optional)(IeTCRI_PkiActivateSession) OptionalTCRI_PkiActivateSession. 
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeTCRI_PkiActivateSession OptionalTCRI_PkiActivateSession
		{
			get{return m_OptionalTCRI_PkiActivateSession;}
			internal set{m_OptionalTCRI_PkiActivateSession = value;}
		}
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute OptionalTCRI_PkiAuthentication 
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeTCRI_PkiAuthentication m_OptionalTCRI_PkiAuthentication;
#endregion  
		/// <summary>
		/// Public attribute (Optional)(IeTCRI_PkiAuthentication) OptionalTCRI_PkiAuthentication. 
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeTCRI_PkiAuthentication OptionalTCRI_PkiAuthentication
		{
			get{return m_OptionalTCRI_PkiAuthentication;}
			internal set{m_OptionalTCRI_PkiAuthentication = value;}
		}
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute OptionalTCRI_PkiEndSession 
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeTCRI_PkiEndSession m_OptionalTCRI_PkiEndSession;
#endregion  
		/// <summary>
		/// Public attribute (Optional)(IeTCRI_PkiEndSession) OptionalTCRI_PkiEndSession. 
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeTCRI_PkiEndSession OptionalTCRI_PkiEndSession
		{
			get{return m_OptionalTCRI_PkiEndSession;}
			internal set{m_OptionalTCRI_PkiEndSession = value;}
		}
		
		
		
		
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute OptionalNoInDecoder 
		/// </summary>
		private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_OptionalNoInDecoder;
#endregion  
		/// <summary>
		/// Public attribute (Optional)(IeDummyIE) OptionalNoInDecoder. 
		/// </summary>
		public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalNoInDecoder
		{
			get{return m_OptionalNoInDecoder;}
			internal set{m_OptionalNoInDecoder = value;}
		}
protected internal override void DecodeMessage(
	NORRIRA.DataModel.DataFrame frame,
	NORRIRA.DataModel.Cursor cursor,
	NORRIRA.Decoder.Framework.DecoderContext context)
{
	base.DecodeMessage(frame, cursor, context);

	TvpCommandReqIdType = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	seqNo = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	switch(TvpCommandReqIdType)
	{
		case 0:
			 NORRIRA.Decoder.Messages.BraneNia.IeTCRI_GetProbeMode cond0_0 = new NORRIRA.Decoder.Messages.BraneNia.IeTCRI_GetProbeMode();
			cond0_0.Decode(frame, cursor, context);
			OptionalTCRI_GetProbeMode = cond0_0;
			break;
		case 1:
			 NORRIRA.Decoder.Messages.BraneNia.IeTCRI_SetProbeMode cond1_1 = new NORRIRA.Decoder.Messages.BraneNia.IeTCRI_SetProbeMode();
			cond1_1.Decode(frame, cursor, context);
			OptionalTCRI_SetProbeMode = cond1_1;
			break;
		case 2:
			 NORRIRA.Decoder.Messages.BraneNia.IeTCRI_SetDriverConfiguration cond2_2 = new NORRIRA.Decoder.Messages.BraneNia.IeTCRI_SetDriverConfiguration();
			cond2_2.Decode(frame, cursor, context);
			OptionalTCRI_SetDriverConfiguration = cond2_2;
			break;
		case 3:
			 NORRIRA.Decoder.Messages.BraneNia.IeTCRI_ExecuteTestCode cond3_3 = new NORRIRA.Decoder.Messages.BraneNia.IeTCRI_ExecuteTestCode();
			cond3_3.Decode(frame, cursor, context);
			OptionalTCRI_ExecuteTestCode = cond3_3;
			break;
		case 4:
			 NORRIRA.Decoder.Messages.BraneNia.IeTCRI_GetSoftwareVersion cond4_4 = new NORRIRA.Decoder.Messages.BraneNia.IeTCRI_GetSoftwareVersion();
			cond4_4.Decode(frame, cursor, context);
			OptionalTCRI_GetSoftwareVersion = cond4_4;
			break;
		case 5:
			 NORRIRA.Decoder.Messages.BraneNia.IeTCRI_GetTestCodeVersion cond5_5 = new NORRIRA.Decoder.Messages.BraneNia.IeTCRI_GetTestCodeVersion();
			cond5_5.Decode(frame, cursor, context);
			OptionalTCRI_GetTestCodeVersion = cond5_5;
			break;
		case 6:
			 NORRIRA.Decoder.Messages.BraneNia.IeTCRI_Cleanup cond6_6 = new NORRIRA.Decoder.Messages.BraneNia.IeTCRI_Cleanup();
			cond6_6.Decode(frame, cursor, context);
			OptionalTCRI_Cleanup = cond6_6;
			break;
		case 7:
			 NORRIRA.Decoder.Messages.BraneNia.IeTCRI_SetTimeStampType cond7_7 = new NORRIRA.Decoder.Messages.BraneNia.IeTCRI_SetTimeStampType();
			cond7_7.Decode(frame, cursor, context);
			OptionalTCRI_SetTimeStampType = cond7_7;
			break;
		case 8:
			 NORRIRA.Decoder.Messages.BraneNia.IeTCRI_GetTimeStampType cond8_8 = new NORRIRA.Decoder.Messages.BraneNia.IeTCRI_GetTimeStampType();
			cond8_8.Decode(frame, cursor, context);
			OptionalTCRI_GetTimeStampType = cond8_8;
			break;
		case 9:
			 NORRIRA.Decoder.Messages.BraneNia.IeTCRI_Licensing cond9_9 = new NORRIRA.Decoder.Messages.BraneNia.IeTCRI_Licensing();
			cond9_9.Decode(frame, cursor, context);
			OptionalTCRI_Licensing = cond9_9;
			break;
		case 10:
			 NORRIRA.Decoder.Messages.BraneNia.IeTCRI_Authentication cond10_10 = new NORRIRA.Decoder.Messages.BraneNia.IeTCRI_Authentication();
			cond10_10.Decode(frame, cursor, context);
			OptionalTCRI_Authentication = cond10_10;
			break;
		case 11:
			 NORRIRA.Decoder.Messages.BraneNia.IeTCRI_SetTvpPacking cond11_11 = new NORRIRA.Decoder.Messages.BraneNia.IeTCRI_SetTvpPacking();
			cond11_11.Decode(frame, cursor, context);
			OptionalTCRI_SetTvpPacking = cond11_11;
			break;
		case 12:
			 NORRIRA.Decoder.Messages.BraneNia.IeTCRI_PkiActivateSession cond12_12 = new NORRIRA.Decoder.Messages.BraneNia.IeTCRI_PkiActivateSession();
			cond12_12.Decode(frame, cursor, context);
			OptionalTCRI_PkiActivateSession = cond12_12;
			break;
		case 13:
			 NORRIRA.Decoder.Messages.BraneNia.IeTCRI_PkiAuthentication cond13_13 = new NORRIRA.Decoder.Messages.BraneNia.IeTCRI_PkiAuthentication();
			cond13_13.Decode(frame, cursor, context);
			OptionalTCRI_PkiAuthentication = cond13_13;
			break;
		case 14:
			 NORRIRA.Decoder.Messages.BraneNia.IeTCRI_PkiEndSession cond14_14 = new NORRIRA.Decoder.Messages.BraneNia.IeTCRI_PkiEndSession();
			cond14_14.Decode(frame, cursor, context);
			OptionalTCRI_PkiEndSession = cond14_14;
			break;
		default:
			NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE cond15_15 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
			cond15_15.Decode(frame, cursor, context);
			OptionalNoInDecoder = cond15_15;
			break;
	}
	
}
}
}
