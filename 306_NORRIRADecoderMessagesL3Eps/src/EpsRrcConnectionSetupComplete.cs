using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.L3Eps {
  [Serializable]
  [DisplayName("RRC Connection Setup Complete (UL-DCCH)")]
  [Message(MessageIdentity.RRC_ISS_EPS_RRCCONNECTIONSETUPCOMPLETE)]
  [ParentMessage(4, typeof(EpsRrcDcchUplinkMessage))]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class EpsRrcConnectionSetupComplete : EpsRrcDcchUplinkMessage {
    private IeRRC_TransactionIdentifier rrcTransactionIdentifier;
    private byte choice2;
    private EpsRrcConnectionSetupComplete.Tagc1 c1;
    private EpsRrcConnectionSetupComplete.TagcriticalExtensionsFuture criticalExtensionsFuture;

    protected static Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context) {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsRrcConnectionSetupComplete));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data) {
      return (new EpsRrcConnectionSetupComplete(identity, data));
    }

    protected EpsRrcConnectionSetupComplete(MessageIdentity identity, Frame data)
            : base(identity, data) {
    }

    public  IeRRC_TransactionIdentifier rrc_TransactionIdentifier {
      get { return rrcTransactionIdentifier; }
      internal set { rrcTransactionIdentifier = value; }
    }

    public  byte _choice_2 {
      get { return choice2; }
      internal set { choice2 = value; }
    }

    public  EpsRrcConnectionSetupComplete.Tagc1 Optionalc1 {
      get { return c1; }
      internal set { c1 = value; }
    }

    public  EpsRrcConnectionSetupComplete.TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture {
      get { return criticalExtensionsFuture; }
      internal set { criticalExtensionsFuture = value; }
    }

    protected override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
      base.DecodeMessage(frame, cursor, context);
      IeRRC_TransactionIdentifier tmp_rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
      tmp_rrc_TransactionIdentifier.Decode(frame, cursor, context);
      rrc_TransactionIdentifier = tmp_rrc_TransactionIdentifier;
      _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      byte tmp__choice_2 = _choice_2;
      switch (tmp__choice_2) {
        case 0:
          Tagc1 tmp_Optionalc1 = new Tagc1();
          tmp_Optionalc1.Decode(frame, cursor, context);
          Optionalc1 = tmp_Optionalc1;
          break;
        case 1:
          TagcriticalExtensionsFuture tmp_OptionalcriticalExtensionsFuture = new TagcriticalExtensionsFuture();
          tmp_OptionalcriticalExtensionsFuture.Decode(frame, cursor, context);
          OptionalcriticalExtensionsFuture = tmp_OptionalcriticalExtensionsFuture;
          break;
      }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagc1 {
      private byte choice4;
      private IeRRCConnectionSetupComplete_r8_IEs rrcConnectionSetupComplete_r8;
      private EpsRrcConnectionSetupComplete.Tagc1.Tagspare3 spare3;
      private EpsRrcConnectionSetupComplete.Tagc1.Tagspare2 spare2;
      private EpsRrcConnectionSetupComplete.Tagc1.Tagspare1 spare1;

      public  byte _choice_4 {
        get { return choice4; }
        internal set { choice4 = value; }
      }

      public  IeRRCConnectionSetupComplete_r8_IEs OptionalrrcConnectionSetupComplete_r8 {
        get { return rrcConnectionSetupComplete_r8; }
        internal set { rrcConnectionSetupComplete_r8 = value; }
      }

      public  EpsRrcConnectionSetupComplete.Tagc1.Tagspare3 Optionalspare3 {
        get { return spare3; }
        internal set { spare3 = value; }
      }

      public  EpsRrcConnectionSetupComplete.Tagc1.Tagspare2 Optionalspare2 {
        get { return spare2; }
        internal set { spare2 = value; }
      }

      public  EpsRrcConnectionSetupComplete.Tagc1.Tagspare1 Optionalspare1 {
        get { return spare1; }
        internal set { spare1 = value; }
      }

      public  void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
        _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        byte tmp__choice_4 = _choice_4;
        switch (tmp__choice_4) {
          case 0:
            IeRRCConnectionSetupComplete_r8_IEs tmp_OptionalrrcConnectionSetupComplete_r8 = new IeRRCConnectionSetupComplete_r8_IEs();
            tmp_OptionalrrcConnectionSetupComplete_r8.Decode(frame, cursor, context);
            OptionalrrcConnectionSetupComplete_r8 = tmp_OptionalrrcConnectionSetupComplete_r8;
            break;
          case 1:
            EpsRrcConnectionSetupComplete.Tagc1.Tagspare3 tmp_Optionalspare3 = new EpsRrcConnectionSetupComplete.Tagc1.Tagspare3();
            tmp_Optionalspare3.Decode(frame, cursor, context);
            Optionalspare3 = tmp_Optionalspare3;
            break;
          case 2:
            EpsRrcConnectionSetupComplete.Tagc1.Tagspare2 tmp_Optionalspare2 = new EpsRrcConnectionSetupComplete.Tagc1.Tagspare2();
            tmp_Optionalspare2.Decode(frame, cursor, context);
            Optionalspare2 = tmp_Optionalspare2;
            break;
          case 3:
            EpsRrcConnectionSetupComplete.Tagc1.Tagspare1 tmp_Optionalspare1 = new EpsRrcConnectionSetupComplete.Tagc1.Tagspare1();
            tmp_Optionalspare1.Decode(frame, cursor, context);
            Optionalspare1 = tmp_Optionalspare1;
            break;
        }
      }

      public  Tagc1() {
      }

      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class Tagspare3 {
        public  void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
        }
        public  Tagspare3() {
        }
      }

      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class Tagspare2 {
        public  void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
        }
        public  Tagspare2() {
        }
      }

      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class Tagspare1 {
        public  void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
        }
        public  Tagspare1() {
        }
      }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagcriticalExtensionsFuture {
      public  void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
      }
      public  TagcriticalExtensionsFuture() {
      }
    }
  }
}
