using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
  [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)"),Serializable()]public class IeTvpCommandAckType
  {
    #region member fields

    private byte m_tvpCommandAckIdType;

    private byte m_seqNo;

    private IeTCAI_GetProbeMode m_optionalTCAI_GetProbeMode;

    private IeTCAI_SetProbeMode m_optionalTCAI_SetProbeMode;

    private IeTCAI_SetDriverConfiguration m_optionalTCAI_SetDriverConfiguration;

    private IeTCAI_ExecuteTestCode m_optionalTCAI_ExecuteTestCode;

    private IeTCAI_CommandReqError m_optionalTCAI_CommandReqError;

    private IeTCAI_GetSoftwareVersion m_optionalTCAI_GetSoftwareVersion;

    private IeTCAI_GetTestCodeVersion m_optionalTCAI_GetTestCodeVersion;

    private IeTCAI_Cleanup m_optionalTCAI_Cleanup;

    private IeTCAI_SetTimeStampType m_optionalTCAI_SetTimeStampType;

    private IeTCAI_GetTimeStampType m_optionalTCAI_GetTimeStampType;

    private IeTCAI_Licensing m_optionalTCAI_Licensing;

    private IeTCAI_Authentication m_optionalTCAI_Authentication;

    private IeTCAI_SetTvpPacking m_optionalTCAI_SetTvpPacking;

    private IeTCAI_PkiActivateSession m_optionalTCAI_PkiActivateSession;

    private IeTCAI_PkiAuthentication m_optionalTCAI_PkiAuthentication;

    private IeTCAI_PkiEndSession m_optionalTCAI_PkiEndSession;

    private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_optionalNoInDecoder;
    #endregion

    #region properties

    public byte TvpCommandAckIdType
    {
      get {return m_tvpCommandAckIdType;}
      internal set {m_tvpCommandAckIdType=value;}
    }

    public byte seqNo
    {
      get {return m_seqNo;}
      internal set {m_seqNo=value;}
    }

    public IeTCAI_GetProbeMode OptionalTCAI_GetProbeMode
    {
      get {return m_optionalTCAI_GetProbeMode;}
      internal set {m_optionalTCAI_GetProbeMode=value;}
    }

    public IeTCAI_SetProbeMode OptionalTCAI_SetProbeMode
    {
      get {return m_optionalTCAI_SetProbeMode;}
      internal set {m_optionalTCAI_SetProbeMode=value;}
    }

    public IeTCAI_SetDriverConfiguration OptionalTCAI_SetDriverConfiguration
    {
      get {return m_optionalTCAI_SetDriverConfiguration;}
      internal set {m_optionalTCAI_SetDriverConfiguration=value;}
    }

    public IeTCAI_ExecuteTestCode OptionalTCAI_ExecuteTestCode
    {
      get {return m_optionalTCAI_ExecuteTestCode;}
      internal set {m_optionalTCAI_ExecuteTestCode=value;}
    }

    public IeTCAI_CommandReqError OptionalTCAI_CommandReqError
    {
      get {return m_optionalTCAI_CommandReqError;}
      internal set {m_optionalTCAI_CommandReqError=value;}
    }

    public IeTCAI_GetSoftwareVersion OptionalTCAI_GetSoftwareVersion
    {
      get {return m_optionalTCAI_GetSoftwareVersion;}
      internal set {m_optionalTCAI_GetSoftwareVersion=value;}
    }

    public IeTCAI_GetTestCodeVersion OptionalTCAI_GetTestCodeVersion
    {
      get {return m_optionalTCAI_GetTestCodeVersion;}
      internal set {m_optionalTCAI_GetTestCodeVersion=value;}
    }

    public IeTCAI_Cleanup OptionalTCAI_Cleanup
    {
      get {return m_optionalTCAI_Cleanup;}
      internal set {m_optionalTCAI_Cleanup=value;}
    }

    public IeTCAI_SetTimeStampType OptionalTCAI_SetTimeStampType
    {
      get {return m_optionalTCAI_SetTimeStampType;}
      internal set {m_optionalTCAI_SetTimeStampType=value;}
    }

    public IeTCAI_GetTimeStampType OptionalTCAI_GetTimeStampType
    {
      get {return m_optionalTCAI_GetTimeStampType;}
      internal set {m_optionalTCAI_GetTimeStampType=value;}
    }

    public IeTCAI_Licensing OptionalTCAI_Licensing
    {
      get {return m_optionalTCAI_Licensing;}
      internal set {m_optionalTCAI_Licensing=value;}
    }

    public IeTCAI_Authentication OptionalTCAI_Authentication
    {
      get {return m_optionalTCAI_Authentication;}
      internal set {m_optionalTCAI_Authentication=value;}
    }

    public IeTCAI_SetTvpPacking OptionalTCAI_SetTvpPacking
    {
      get {return m_optionalTCAI_SetTvpPacking;}
      internal set {m_optionalTCAI_SetTvpPacking=value;}
    }

    public IeTCAI_PkiActivateSession OptionalTCAI_PkiActivateSession
    {
      get {return m_optionalTCAI_PkiActivateSession;}
      internal set {m_optionalTCAI_PkiActivateSession=value;}
    }

    public IeTCAI_PkiAuthentication OptionalTCAI_PkiAuthentication
    {
      get {return m_optionalTCAI_PkiAuthentication;}
      internal set {m_optionalTCAI_PkiAuthentication=value;}
    }

    public IeTCAI_PkiEndSession OptionalTCAI_PkiEndSession
    {
      get {return m_optionalTCAI_PkiEndSession;}
      internal set {m_optionalTCAI_PkiEndSession=value;}
    }

    public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalNoInDecoder
    {
      get {return m_optionalNoInDecoder;}
      internal set {m_optionalNoInDecoder=value;}
    }
    #endregion

    #region methods

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      TvpCommandAckIdType=DataBitConverter.ToByteBigEndian(frame.Data,cursor);
      seqNo=DataBitConverter.ToByteBigEndian(frame.Data,cursor);
      switch(TvpCommandAckIdType)
      {
        case 0:
          IeTCAI_GetProbeMode IeTCAI_GetProbeMode;IeTCAI_GetProbeMode=new IeTCAI_GetProbeMode();
          IeTCAI_GetProbeMode.Decode(frame,cursor,context);
          OptionalTCAI_GetProbeMode=IeTCAI_GetProbeMode;
          break;
        case 1:
          IeTCAI_SetProbeMode IeTCAI_SetProbeMode;IeTCAI_SetProbeMode=new IeTCAI_SetProbeMode();
          IeTCAI_SetProbeMode.Decode(frame,cursor,context);
          OptionalTCAI_SetProbeMode=IeTCAI_SetProbeMode;
          break;
        case 2:
          IeTCAI_SetDriverConfiguration IeTCAI_SetDriverConfiguration;IeTCAI_SetDriverConfiguration=new IeTCAI_SetDriverConfiguration();
          IeTCAI_SetDriverConfiguration.Decode(frame,cursor,context);
          OptionalTCAI_SetDriverConfiguration=IeTCAI_SetDriverConfiguration;
          break;
        case 3:
          IeTCAI_ExecuteTestCode IeTCAI_ExecuteTestCode;IeTCAI_ExecuteTestCode=new IeTCAI_ExecuteTestCode();
          IeTCAI_ExecuteTestCode.Decode(frame,cursor,context);
          OptionalTCAI_ExecuteTestCode=IeTCAI_ExecuteTestCode;
          break;
        case 4:
          IeTCAI_CommandReqError IeTCAI_CommandReqError;IeTCAI_CommandReqError=new IeTCAI_CommandReqError();
          IeTCAI_CommandReqError.Decode(frame,cursor,context);
          OptionalTCAI_CommandReqError=IeTCAI_CommandReqError;
          break;
        case 5:
          IeTCAI_GetSoftwareVersion IeTCAI_GetSoftwareVersion;IeTCAI_GetSoftwareVersion=new IeTCAI_GetSoftwareVersion();
          IeTCAI_GetSoftwareVersion.Decode(frame,cursor,context);
          OptionalTCAI_GetSoftwareVersion=IeTCAI_GetSoftwareVersion;
          break;
        case 6:
          IeTCAI_GetTestCodeVersion IeTCAI_GetTestCodeVersion;IeTCAI_GetTestCodeVersion=new IeTCAI_GetTestCodeVersion();
          IeTCAI_GetTestCodeVersion.Decode(frame,cursor,context);
          OptionalTCAI_GetTestCodeVersion=IeTCAI_GetTestCodeVersion;
          break;
        case 7:
          IeTCAI_Cleanup IeTCAI_Cleanup;IeTCAI_Cleanup=new IeTCAI_Cleanup();
          IeTCAI_Cleanup.Decode(frame,cursor,context);
          OptionalTCAI_Cleanup=IeTCAI_Cleanup;
          break;
        case 8:
          IeTCAI_SetTimeStampType IeTCAI_SetTimeStampType;IeTCAI_SetTimeStampType=new IeTCAI_SetTimeStampType();
          IeTCAI_SetTimeStampType.Decode(frame,cursor,context);
          OptionalTCAI_SetTimeStampType=IeTCAI_SetTimeStampType;
          break;
        case 9:
          IeTCAI_GetTimeStampType IeTCAI_GetTimeStampType;IeTCAI_GetTimeStampType=new IeTCAI_GetTimeStampType();
          IeTCAI_GetTimeStampType.Decode(frame,cursor,context);
          OptionalTCAI_GetTimeStampType=IeTCAI_GetTimeStampType;
          break;
        case 10:
          IeTCAI_Licensing IeTCAI_Licensing;IeTCAI_Licensing=new IeTCAI_Licensing();
          IeTCAI_Licensing.Decode(frame,cursor,context);
          OptionalTCAI_Licensing=IeTCAI_Licensing;
          break;
        case 11:
          IeTCAI_Authentication IeTCAI_Authentication;IeTCAI_Authentication=new IeTCAI_Authentication();
          IeTCAI_Authentication.Decode(frame,cursor,context);
          OptionalTCAI_Authentication=IeTCAI_Authentication;
          break;
        case 12:
          IeTCAI_SetTvpPacking IeTCAI_SetTvpPacking;IeTCAI_SetTvpPacking=new IeTCAI_SetTvpPacking();
          IeTCAI_SetTvpPacking.Decode(frame,cursor,context);
          OptionalTCAI_SetTvpPacking=IeTCAI_SetTvpPacking;
          break;
        case 13:
          IeTCAI_PkiActivateSession IeTCAI_PkiActivateSession;IeTCAI_PkiActivateSession=new IeTCAI_PkiActivateSession();
          IeTCAI_PkiActivateSession.Decode(frame,cursor,context);
          OptionalTCAI_PkiActivateSession=IeTCAI_PkiActivateSession;
          break;
        case 14:
          IeTCAI_PkiAuthentication IeTCAI_PkiAuthentication;IeTCAI_PkiAuthentication=new IeTCAI_PkiAuthentication();
          IeTCAI_PkiAuthentication.Decode(frame,cursor,context);
          OptionalTCAI_PkiAuthentication=IeTCAI_PkiAuthentication;
          break;
        case 15:
          IeTCAI_PkiEndSession IeTCAI_PkiEndSession;IeTCAI_PkiEndSession=new IeTCAI_PkiEndSession();
          IeTCAI_PkiEndSession.Decode(frame,cursor,context);
          OptionalTCAI_PkiEndSession=IeTCAI_PkiEndSession;
          break;
        default:
          NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE IeDummyIE;IeDummyIE=new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
          IeDummyIE.Decode(frame,cursor,context);
          OptionalNoInDecoder=IeDummyIE;
          break;

      }
    }
    #endregion
  }
}
