using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

// The file must use space for indentation, view the document in something that changes tabs to space.
namespace NORRIRA.Decoder.Messages.Internal
{
  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [MessageAttribute((MessageIdentity)0x6B10)] // CDMA Protocol Report
  [ParentMessage(0, typeof(InternalCdmaMessage))]
  [DisplayName("Protocol Report (CDMA)")]
  public partial class CdmaProtocolReport:InternalCdmaMessage
  {

      /// <summary>
      ///   Message factory method, used by the Framework when an unidentified messages data should be decoded and identified. Priority determines the order of the identification process. Required.
      /// </summary>
      protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
      {
          return DecodedMessage.InternalCreateMessage(manager, data,
    typeof(CdmaProtocolReport));
      }
      
      
      
      /// <summary>
      ///   Message factory method, used by the Framework when a message should be created from an identity. Required.
      /// </summary>
      /// <remarks>
      ///   The CreateMessage method must return a valid message and is not allowed to return null.
      /// </remarks>
      protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
      {
          return new CdmaProtocolReport(identity, data);
      }
      
      
      
      /// <summary>
      ///   Constructor.
      /// </summary>
      protected CdmaProtocolReport(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data):base(identity, data)
      {
      }
      
      
      
      /// <summary>
      ///   Serializable class, generated from mainpackage.
      /// </summary>
      [Serializable()]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagTAG1
      {
          
          /// <summary>
          ///   Member variable.
          /// </summary>
          private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE mtag1;
          
          
          
          /// <summary>
          ///   ProgIE Property from package MainPackage.
          /// </summary>
          public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE tag1
          {
              get
              {
                  return this.mtag1;
              }
              internal set
              {
                  this.mtag1 = value;
              }
          }
          
          
          
          /// <summary>
          ///   Decode the entire or a part of a message.
          /// </summary>
          public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
          {
              NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE tag1;
              tag1 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
              tag1.Decode(frame, cursor, context);
              this.tag1 = tag1;
          }
      }
      
      
      
      /// <summary>
      ///   Serializable class, generated from mainpackage.
      /// </summary>
      [Serializable()]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagCONNECT
      {
          
          /// <summary>
          ///   Member variable.
          /// </summary>
          private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE mConnect;
          
          
          
          /// <summary>
          ///   ProgIE Property from package MainPackage.
          /// </summary>
          public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Connect
          {
              get
              {
                  return this.mConnect;
              }
              internal set
              {
                  this.mConnect = value;
              }
          }
          
          
          
          /// <summary>
          ///   Decode the entire or a part of a message.
          /// </summary>
          public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
          {
              NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE mconnect;
              mconnect = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
              mconnect.Decode(frame, cursor, context);
              this.Connect = mconnect;
          }
      }
      
      
      
      /// <summary>
      ///   Serializable class, generated from mainpackage.
      /// </summary>
      [Serializable()]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagDISCONNECT
      {
          
          /// <summary>
          ///   Member variable.
          /// </summary>
          private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE mDisconnect;
          
          
          
          /// <summary>
          ///   ProgIE Property from package MainPackage.
          /// </summary>
          public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Disconnect
          {
              get
              {
                  return this.mDisconnect;
              }
              internal set
              {
                  this.mDisconnect = value;
              }
          }
          
          
          
          /// <summary>
          ///   Decode the entire or a part of a message.
          /// </summary>
          public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
          {
              NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE mdisconnect;
              mdisconnect = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
              mdisconnect.Decode(frame, cursor, context);
              this.Disconnect = mdisconnect;
          }
      }
      
      
      
      /// <summary>
      ///   Serializable class, generated from mainpackage.
      /// </summary>
      [Serializable()]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagTAG4
      {
          
          /// <summary>
          ///   Member variable.
          /// </summary>
          private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE mtag4;
          
          
          
          /// <summary>
          ///   ProgIE Property from package MainPackage.
          /// </summary>
          public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE tag4
          {
              get
              {
                  return this.mtag4;
              }
              internal set
              {
                  this.mtag4 = value;
              }
          }
          
          
          
          /// <summary>
          ///   Decode the entire or a part of a message.
          /// </summary>
          public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
          {
              NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE tag4;
              tag4 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
              tag4.Decode(frame, cursor, context);
              this.tag4 = tag4;
          }
      }
      
      
      
      /// <summary>
      ///   Serializable class, generated from mainpackage.
      /// </summary>
      [Serializable()]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagNUMBER_DIALLED
      {
          
          /// <summary>
          ///   Member variable.
          /// </summary>
          private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE mNumberDialled;
          
          
          
          /// <summary>
          ///   ProgIE Property from package MainPackage.
          /// </summary>
          public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE NumberDialled
          {
              get
              {
                  return this.mNumberDialled;
              }
              internal set
              {
                  this.mNumberDialled = value;
              }
          }
          
          
          
          /// <summary>
          ///   Decode the entire or a part of a message.
          /// </summary>
          public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
          {
              NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE mnumberDialled;
              mnumberDialled = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
              mnumberDialled.Decode(frame, cursor, context);
              this.NumberDialled = mnumberDialled;
          }
      }
      
      
      
      /// <summary>
      ///   Serializable class, generated from mainpackage.
      /// </summary>
      [Serializable()]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagDECODER_STATUS
      {
          
          /// <summary>
          ///   Member variable.
          /// </summary>
          private IeCdmaDecoderStatus mdecoderStatus;
          
          
          
          /// <summary>
          ///   ProgIE Property from package MainPackage.
          /// </summary>
          public IeCdmaDecoderStatus decoderStatus
          {
              get
              {
                  return this.mdecoderStatus;
              }
              internal set
              {
                  this.mdecoderStatus = value;
              }
          }
          
          
          
          /// <summary>
          ///   Decode the entire or a part of a message.
          /// </summary>
          public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
          {
              IeCdmaDecoderStatus mdecoderStatus;
              mdecoderStatus = new IeCdmaDecoderStatus();
              mdecoderStatus.Decode(frame, cursor, context);
              this.decoderStatus = mdecoderStatus;
          }
      }
      
      
      
      /// <summary>
      ///   Serializable class, generated from mainpackage.
      /// </summary>
      [Serializable()]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagFILTER_SETTINGS
      {
          
          /// <summary>
          ///   Member variable.
          /// </summary>
          private IeCdmaDecoderStatus_Bit8 mfilterLevel;
          
          
          
          /// <summary>
          ///   ProgIE Property from package MainPackage.
          /// </summary>
          public IeCdmaDecoderStatus_Bit8 filterLevel
          {
              get
              {
                  return this.mfilterLevel;
              }
              internal set
              {
                  this.mfilterLevel = value;
              }
          }
          
          
          
          /// <summary>
          ///   Decode the entire or a part of a message.
          /// </summary>
          public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
          {
              IeCdmaDecoderStatus_Bit8 mfilterLevel;
              mfilterLevel = new IeCdmaDecoderStatus_Bit8();
              mfilterLevel.Decode(frame, cursor, context);
              this.filterLevel = mfilterLevel;
          }
      }
      
      
      
      /// <summary>
      ///   Serializable class, generated from mainpackage.
      /// </summary>
      [Serializable()]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagScanParams
      {
          
          /// <summary>
          ///   Member variable.
          /// </summary>
          private byte mlength;
          
          /// <summary>
          ///   Member variable.
          /// </summary>
          private IeCdmaPilotIncrementSettingsContent mScanParamsContent;
          
          
          
          /// <summary>
          ///   Length Property from package MainPackage.
          /// </summary>
          public byte length
          {
              get
              {
                  return this.mlength;
              }
              internal set
              {
                  this.mlength = value;
              }
          }
          
          
          
          /// <summary>
          ///   Type=IeCdmaPilotIncrementSettingsContent Property from package MainPackage.
          /// </summary>
          public IeCdmaPilotIncrementSettingsContent ScanParamsContent
          {
              get
              {
                  return this.mScanParamsContent;
              }
              internal set
              {
                  this.mScanParamsContent = value;
              }
          }
          
          
          
          /// <summary>
          ///   Decode the entire or a part of a message.
          /// </summary>
          public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
          {
              this.length = frame.Data.ToByteBigEndian(cursor);
              cursor.PushBitLimit((this.length * 8));
              try
              {
                  IeCdmaPilotIncrementSettingsContent scanParamsContent;
                  scanParamsContent = new IeCdmaPilotIncrementSettingsContent();
                  scanParamsContent.Decode(frame, cursor, context);
                  this.ScanParamsContent = scanParamsContent;
              }
              finally
              {
                  cursor.PopBitLimit();
              }
          }
      }
  }
}
