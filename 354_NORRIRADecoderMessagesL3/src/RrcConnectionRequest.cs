using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Framework;
   using NORRIRA.Decoder.Framework.MessageIdentification;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Messages.SharedUtility;
   using NORRIRA.IdentityRepository;
   using System;
   using System.ComponentModel;
   using System.Reflection;
   namespace NORRIRA.Decoder.Messages.L3
   {
      [Serializable]
      [Obfuscation(Feature = "renaming", Exclude = true)]
      [DisplayName("RRC Connection Request (UL-CCCH)")]
      [ParentMessage(1,typeof(NORRIRA.Decoder.Messages.L3.WcdmaRrcCcchUplinkMessage))]
      [Message(MessageIdentity.L3RrcConnectionRequest)]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class RrcConnectionRequest : WcdmaRrcCcchUplinkMessage
      {
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor,Frame data, MessageIdentificationContext context)
        {
		  return DecodedMessage.InternalCreateMessage(manager, data, typeof(RrcConnectionRequest));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
	      return new RrcConnectionRequest(identity, data);
        }

        protected RrcConnectionRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
		}

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
          get;
          internal set;
		} 

        public IeInitialUE_Identity initialUE_Identity
        {
          get;
          internal set;
		} 

        public EstablishmentCause establishmentCause
        {
          get;
          internal set;
		} 

        public ProtocolErrorIndicator protocolErrorIndicator
        {
          get;
          internal set;
		} 

        public IeMeasuredResultsOnRACH OptionalmeasuredResultsOnRACH
        {
          get;
          internal set;
		} 

        public RrcConnectionRequest.Tagv3d0NonCriticalExtensions Optionalv3d0NonCriticalExtensions
        {
          get;
          internal set;
		} 

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {

          base.DecodeMessage(frame, cursor, context); // Decode message contents of base classes

          IeAsn1OptionalBitmap localIeAsn1OptionalBitmap1 = new IeAsn1OptionalBitmap();
          localIeAsn1OptionalBitmap1.Decode(frame, cursor, context, 2);
          this.BitmapOfOptionalFlags = localIeAsn1OptionalBitmap1;

          IeInitialUE_Identity localIeInitialUE_Identity1 = new IeInitialUE_Identity();
          localIeInitialUE_Identity1.Decode(frame, cursor, context );
          this.initialUE_Identity = localIeInitialUE_Identity1;

          int establishmentCauseValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
          this.establishmentCause = (EstablishmentCause)establishmentCauseValue;

          int protocolErrorIndicatorValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
          this.protocolErrorIndicator = (ProtocolErrorIndicator)protocolErrorIndicatorValue;

          if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true) {

            IeMeasuredResultsOnRACH localIeMeasuredResultsOnRACH1 = new IeMeasuredResultsOnRACH();
            localIeMeasuredResultsOnRACH1.Decode(frame, cursor, context );
            this.OptionalmeasuredResultsOnRACH = localIeMeasuredResultsOnRACH1;
          }

          if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) == true) {

            RrcConnectionRequest.Tagv3d0NonCriticalExtensions localTagv3d0NonCriticalExtensions1 = new RrcConnectionRequest.Tagv3d0NonCriticalExtensions();
            localTagv3d0NonCriticalExtensions1.Decode(frame, cursor, context);
            this.Optionalv3d0NonCriticalExtensions = localTagv3d0NonCriticalExtensions1;
          }
        }

      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class Tagv3d0NonCriticalExtensions
   {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3d0NonCriticalExtensions
            {
              get;
              internal set;
    }

    public IeRRCConnectionRequest_v3d0ext_IEs rRCConnectionRequest_v3d0ext
            {
              get;
              internal set;
    }

    public RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions
            {
              get;
              internal set;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {

              IeAsn1OptionalBitmap localIeAsn1OptionalBitmap1 = new IeAsn1OptionalBitmap();
              localIeAsn1OptionalBitmap1.Decode(frame, cursor, context, 1);
              this.BitmapOfOptionalFlagsv3d0NonCriticalExtensions = localIeAsn1OptionalBitmap1;

              IeRRCConnectionRequest_v3d0ext_IEs localIeRRCConnectionRequest_v3d0ext_IEs1 = new IeRRCConnectionRequest_v3d0ext_IEs();
              localIeRRCConnectionRequest_v3d0ext_IEs1.Decode(frame, cursor, context );
              this.rRCConnectionRequest_v3d0ext = localIeRRCConnectionRequest_v3d0ext_IEs1;

              if (this.BitmapOfOptionalFlagsv3d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0) == true) {

                RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions localTagv4b0NonCriticalExtensions1 = new RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions();
          localTagv4b0NonCriticalExtensions1.Decode(frame, cursor, context);
                this.Optionalv4b0NonCriticalExtensions = localTagv4b0NonCriticalExtensions1;
              }
    }

      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class Tagv4b0NonCriticalExtensions
   {
              public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions
              {
                get;
                internal set;
      }

      public IeRRCConnectionRequest_v4b0ext_IEs rrcConnectionRequest_v4b0ext
              {
                get;
                internal set;
      }

      public RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions
              {
                get;
                internal set;
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {

                IeAsn1OptionalBitmap localIeAsn1OptionalBitmap1 = new IeAsn1OptionalBitmap();
                localIeAsn1OptionalBitmap1.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions = localIeAsn1OptionalBitmap1;

                IeRRCConnectionRequest_v4b0ext_IEs localIeRRCConnectionRequest_v4b0ext_IEs1 = new IeRRCConnectionRequest_v4b0ext_IEs();
                localIeRRCConnectionRequest_v4b0ext_IEs1.Decode(frame, cursor, context );
                this.rrcConnectionRequest_v4b0ext = localIeRRCConnectionRequest_v4b0ext_IEs1;

                if (this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0) == true) {

                  RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions localTagv590NonCriticalExtensions1 = new RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions();
                  localTagv590NonCriticalExtensions1.Decode(frame, cursor, context);
                  this.Optionalv590NonCriticalExtensions = localTagv590NonCriticalExtensions1;
                }
      }

        [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
     public class Tagv590NonCriticalExtensions
     {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions
                {
                  get;
                  internal set;
        }

        public IeRRCConnectionRequest_v590ext_IEs rrcConnectionRequest_v590ext
                {
                  get;
                  internal set;
        }

        public RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions
                {
                  get;
                  internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

                  IeAsn1OptionalBitmap localIeAsn1OptionalBitmap1 = new IeAsn1OptionalBitmap();
                  localIeAsn1OptionalBitmap1.Decode(frame, cursor, context, 1);
                  this.BitmapOfOptionalFlagsv590NonCriticalExtensions = localIeAsn1OptionalBitmap1;

                  IeRRCConnectionRequest_v590ext_IEs localIeRRCConnectionRequest_v590ext_IEs1 = new IeRRCConnectionRequest_v590ext_IEs();
                  localIeRRCConnectionRequest_v590ext_IEs1.Decode(frame, cursor, context);
                  this.rrcConnectionRequest_v590ext = localIeRRCConnectionRequest_v590ext_IEs1;

                  if (this.BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0) == true) {
                    RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions localTagv690NonCriticalExtensions1 = new RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions();
                    localTagv690NonCriticalExtensions1.Decode(frame, cursor, context);
                    this.Optionalv690NonCriticalExtensions = localTagv690NonCriticalExtensions1;
                  }
        }

          [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
       public class Tagv690NonCriticalExtensions
       {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions
                    {
                      get;
                      internal set;
          }

          public IeRRCConnectionRequest_v690ext_IEs rrcConnectionRequest_v690ext
                    {
                      get;
                      internal set;
          }

          public RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions Optionalv6b0NonCriticalExtensions
                    {
                      get;
                      internal set;
          }

          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {

                      IeAsn1OptionalBitmap localIeAsn1OptionalBitmap1 = new IeAsn1OptionalBitmap();
                      localIeAsn1OptionalBitmap1.Decode(frame, cursor, context, 1);
                      this.BitmapOfOptionalFlagsv690NonCriticalExtensions = localIeAsn1OptionalBitmap1;

                      IeRRCConnectionRequest_v690ext_IEs localIeRRCConnectionRequest_v690ext_IEs1 = new IeRRCConnectionRequest_v690ext_IEs();
                      localIeRRCConnectionRequest_v690ext_IEs1.Decode(frame, cursor, context );
                      this.rrcConnectionRequest_v690ext = localIeRRCConnectionRequest_v690ext_IEs1;

                      if (this.BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0) == true) {

                        RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions localTagv6b0NonCriticalExtensions1 = new RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions();
                        localTagv6b0NonCriticalExtensions1.Decode(frame, cursor, context);
                        this.Optionalv6b0NonCriticalExtensions = localTagv6b0NonCriticalExtensions1;
                      }
          }

            [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
         public class Tagv6b0NonCriticalExtensions
         {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions
                        {
                          get;
                          internal set;
              }

              public IeRRCConnectionRequest_v6b0ext_IEs rrcConnectionRequest_v6b0ext
                        {
                          get;
                          internal set;
              }

              public RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions Optionalv6e0NonCriticalExtensions
                        {
                          get;
                          internal set;
              }

              public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
              {

                          IeAsn1OptionalBitmap localIeAsn1OptionalBitmap1 = new IeAsn1OptionalBitmap();
                          localIeAsn1OptionalBitmap1.Decode(frame, cursor, context, 1);
                          this.BitmapOfOptionalFlagsv6b0NonCriticalExtensions = localIeAsn1OptionalBitmap1;

                          IeRRCConnectionRequest_v6b0ext_IEs localIeRRCConnectionRequest_v6b0ext_IEs1 = new IeRRCConnectionRequest_v6b0ext_IEs();
                          localIeRRCConnectionRequest_v6b0ext_IEs1.Decode(frame, cursor, context );
                          this.rrcConnectionRequest_v6b0ext = localIeRRCConnectionRequest_v6b0ext_IEs1;

                          if (this.BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0) == true) {

                            RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions localTagv6e0NonCriticalExtensions1 = new RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions();
                            localTagv6e0NonCriticalExtensions1.Decode(frame, cursor, context);
                            this.Optionalv6e0NonCriticalExtensions = localTagv6e0NonCriticalExtensions1;
                          }
              }

                [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
             public class Tagv6e0NonCriticalExtensions
             {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6e0NonCriticalExtensions
                            {
                              get;
                              internal set;
                  }

                  public IeRRCConnectionRequest_v6e0ext_IEs rrcConnectionRequest_v6e0ext
                            {
                              get;
                              internal set;
                  }

                  public RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions
                            {
                              get;
                              internal set;
                  }

                  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                  {

                              IeAsn1OptionalBitmap localIeAsn1OptionalBitmap1 = new IeAsn1OptionalBitmap();
                              localIeAsn1OptionalBitmap1.Decode(frame, cursor, context, 1);
                              this.BitmapOfOptionalFlagsv6e0NonCriticalExtensions = localIeAsn1OptionalBitmap1;

                              IeRRCConnectionRequest_v6e0ext_IEs localIeRRCConnectionRequest_v6e0ext_IEs1 = new IeRRCConnectionRequest_v6e0ext_IEs();
                              localIeRRCConnectionRequest_v6e0ext_IEs1.Decode(frame, cursor, context );
                              this.rrcConnectionRequest_v6e0ext = localIeRRCConnectionRequest_v6e0ext_IEs1;

                              if (this.BitmapOfOptionalFlagsv6e0NonCriticalExtensions.BitFlagIsValidAndEnabled(0) == true) {
                                RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions localTagv770NonCriticalExtensions1 = new RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions();
                                localTagv770NonCriticalExtensions1.Decode(frame, cursor, context);
                                this.Optionalv770NonCriticalExtensions = localTagv770NonCriticalExtensions1;
                              }
                  }

                    [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                 public class Tagv770NonCriticalExtensions
                 {
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions
                                {
                                  get;
                                  internal set;
                      }

                      public IeRRCConnectionRequest_v770ext_IEs rrcConnectionRequest_v770ext
                                {
                                  get;
                                  internal set;
                      }

                      public RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions Optionalv7b0NonCriticalExtensions
                                {
                                  get;
                                  internal set;
                      }

                      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                      {

                                  IeAsn1OptionalBitmap localIeAsn1OptionalBitmap1 = new IeAsn1OptionalBitmap();
                                  localIeAsn1OptionalBitmap1.Decode(frame, cursor, context, 1);
                                  this.BitmapOfOptionalFlagsv770NonCriticalExtensions = localIeAsn1OptionalBitmap1;

                                  IeRRCConnectionRequest_v770ext_IEs localIeRRCConnectionRequest_v770ext_IEs1 = new IeRRCConnectionRequest_v770ext_IEs();
                                  localIeRRCConnectionRequest_v770ext_IEs1.Decode(frame, cursor, context );
                                  this.rrcConnectionRequest_v770ext = localIeRRCConnectionRequest_v770ext_IEs1;

                                  if (this.BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0) == true) {
                                    RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions localTagv7b0NonCriticalExtensions1 = new RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions();
                                    localTagv7b0NonCriticalExtensions1.Decode(frame, cursor, context);
                                    this.Optionalv7b0NonCriticalExtensions = localTagv7b0NonCriticalExtensions1;
                                  }
                      }

                        [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                     public class Tagv7b0NonCriticalExtensions
                     {
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7b0NonCriticalExtensions
                                    {
                                      get;
                                      internal set;
                          }

                          public IeRRCConnectionRequest_v7b0ext_IEs rrcConnectionRequest_v7b0ext
                                    {
                                      get;
                                      internal set;
                          }

                          public RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions
                                    {
                                      get;
                                      internal set;
                          }

                          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                          {

                                      IeAsn1OptionalBitmap localIeAsn1OptionalBitmap1 = new IeAsn1OptionalBitmap();
                                      localIeAsn1OptionalBitmap1.Decode(frame, cursor, context, 1);
                                      this.BitmapOfOptionalFlagsv7b0NonCriticalExtensions = localIeAsn1OptionalBitmap1;

                                      IeRRCConnectionRequest_v7b0ext_IEs localIeRRCConnectionRequest_v7b0ext_IEs1 = new IeRRCConnectionRequest_v7b0ext_IEs();
                                      localIeRRCConnectionRequest_v7b0ext_IEs1.Decode(frame, cursor, context );
                                      this.rrcConnectionRequest_v7b0ext = localIeRRCConnectionRequest_v7b0ext_IEs1;

                                      if (this.BitmapOfOptionalFlagsv7b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0) == true) {

                                        RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions localTagv860NonCriticalExtensions1 = new RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions();
                                        localTagv860NonCriticalExtensions1.Decode(frame, cursor, context);
                                        this.Optionalv860NonCriticalExtensions = localTagv860NonCriticalExtensions1;
                                      }
                          }

                            [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                         public class Tagv860NonCriticalExtensions
                         {
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions
                                        {
                                          get;
                                          internal set;
                              }

                              public IeRRCConnectionRequest_v860ext_IEs rrcConnectionRequest_v860ext
                                        {
                                          get;
                                          internal set;
                              }

                              public RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv7e0NonCriticalExtensions Optionalv7e0NonCriticalExtensions
                                        {
                                          get;
                                          internal set;
                              }

                              public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                              {

                                          IeAsn1OptionalBitmap localIeAsn1OptionalBitmap1 = new IeAsn1OptionalBitmap();
                                          localIeAsn1OptionalBitmap1.Decode(frame, cursor, context, 1);
                                          this.BitmapOfOptionalFlagsv860NonCriticalExtensions = localIeAsn1OptionalBitmap1;

                                          IeRRCConnectionRequest_v860ext_IEs localIeRRCConnectionRequest_v860ext_IEs1 = new IeRRCConnectionRequest_v860ext_IEs();
                                          localIeRRCConnectionRequest_v860ext_IEs1.Decode(frame, cursor, context );
                                          this.rrcConnectionRequest_v860ext = localIeRRCConnectionRequest_v860ext_IEs1;

                                          if (this.BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0) == true) {

                                            RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv7e0NonCriticalExtensions localTagv7e0NonCriticalExtensions1 = new RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv7e0NonCriticalExtensions();
                                            localTagv7e0NonCriticalExtensions1.Decode(frame, cursor, context);
                                            this.Optionalv7e0NonCriticalExtensions = localTagv7e0NonCriticalExtensions1;
                                          }
                              }

                                [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                             public class Tagv7e0NonCriticalExtensions
                             {
                                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7e0NonCriticalExtensions
                                            {
                                              get;
                                              internal set;
                                  }

                                  public IeRRCConnectionRequest_v7e0ext_IEs rrcConnectionRequest_v7e0ext
                                            {
                                              get;
                                              internal set;
                                  }

                                  public RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv7e0NonCriticalExtensions.Tagv7g0NonCriticalExtensions Optionalv7g0NonCriticalExtensions
                                            {
                                              get;
                                              internal set;
                                  }

                                  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                  {

                                              IeAsn1OptionalBitmap localIeAsn1OptionalBitmap1 = new IeAsn1OptionalBitmap();
                                              localIeAsn1OptionalBitmap1.Decode(frame, cursor, context, 1);
                                              this.BitmapOfOptionalFlagsv7e0NonCriticalExtensions = localIeAsn1OptionalBitmap1;

                                              IeRRCConnectionRequest_v7e0ext_IEs localIeRRCConnectionRequest_v7e0ext_IEs1 = new IeRRCConnectionRequest_v7e0ext_IEs();
                                              localIeRRCConnectionRequest_v7e0ext_IEs1.Decode(frame, cursor, context );
                                              this.rrcConnectionRequest_v7e0ext = localIeRRCConnectionRequest_v7e0ext_IEs1;

                                              if (this.BitmapOfOptionalFlagsv7e0NonCriticalExtensions.BitFlagIsValidAndEnabled(0) == true) {

                                                RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv7e0NonCriticalExtensions.Tagv7g0NonCriticalExtensions localTagv7g0NonCriticalExtensions1 = new RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv7e0NonCriticalExtensions.Tagv7g0NonCriticalExtensions();
                                                localTagv7g0NonCriticalExtensions1.Decode(frame, cursor, context);
                                                this.Optionalv7g0NonCriticalExtensions = localTagv7g0NonCriticalExtensions1;
                                              }
                                  }

                                    [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                 public class Tagv7g0NonCriticalExtensions
                                 {
                                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7g0NonCriticalExtensions
                                                {
                                                  get;
                                                  internal set;
                                      }

                                      public IeRRCConnectionRequest_v7g0ext_IEs rrcConnectionRequest_v7g0ext
                                                {
                                                  get;
                                                  internal set;
                                      }

                                      public RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv7e0NonCriticalExtensions.Tagv7g0NonCriticalExtensions.Tagv920NonCriticalExtensions Optionalv920NonCriticalExtensions
                                                {
                                                  get;
                                                  internal set;
                                      }

                                      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                      {

                                                  IeAsn1OptionalBitmap localIeAsn1OptionalBitmap1 = new IeAsn1OptionalBitmap();
                                                  localIeAsn1OptionalBitmap1.Decode(frame, cursor, context, 1);
                                                  this.BitmapOfOptionalFlagsv7g0NonCriticalExtensions = localIeAsn1OptionalBitmap1;

                                                  IeRRCConnectionRequest_v7g0ext_IEs localIeRRCConnectionRequest_v7g0ext_IEs1 = new IeRRCConnectionRequest_v7g0ext_IEs();
                                                  localIeRRCConnectionRequest_v7g0ext_IEs1.Decode(frame, cursor, context );
                                                  this.rrcConnectionRequest_v7g0ext = localIeRRCConnectionRequest_v7g0ext_IEs1;

                                                  if (this.BitmapOfOptionalFlagsv7g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0) == true) {
                                                    RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv7e0NonCriticalExtensions.Tagv7g0NonCriticalExtensions.Tagv920NonCriticalExtensions localTagv920NonCriticalExtensions1 = new RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv7e0NonCriticalExtensions.Tagv7g0NonCriticalExtensions.Tagv920NonCriticalExtensions();
                                                    localTagv920NonCriticalExtensions1.Decode(frame, cursor, context);
                                                    this.Optionalv920NonCriticalExtensions = localTagv920NonCriticalExtensions1;
                                                  }
                                      }

                                        [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                     public class Tagv920NonCriticalExtensions
                                     {
                                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv920NonCriticalExtensions
                                                    {
                                                      get;
                                                      internal set;
                                          }

                                          public IeRRCConnectionRequest_v920ext_IEs rrcConnectionRequest_v920ext
                                                    {
                                                      get;
                                                      internal set;
                                          }

                                          public RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv7e0NonCriticalExtensions.Tagv7g0NonCriticalExtensions.Tagv920NonCriticalExtensions.Tagv940NonCriticalExtensions Optionalv940NonCriticalExtensions
                                                    {
                                                      get;
                                                      internal set;
                                          }

                                          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                          {

                                                      IeAsn1OptionalBitmap localIeAsn1OptionalBitmap1 = new IeAsn1OptionalBitmap();
                                                      localIeAsn1OptionalBitmap1.Decode(frame, cursor, context, 1);
                                                      this.BitmapOfOptionalFlagsv920NonCriticalExtensions = localIeAsn1OptionalBitmap1;

                                                      IeRRCConnectionRequest_v920ext_IEs localIeRRCConnectionRequest_v920ext_IEs1 = new IeRRCConnectionRequest_v920ext_IEs();
                                                      localIeRRCConnectionRequest_v920ext_IEs1.Decode(frame, cursor, context );
                                                      this.rrcConnectionRequest_v920ext = localIeRRCConnectionRequest_v920ext_IEs1;

                                                      if (this.BitmapOfOptionalFlagsv920NonCriticalExtensions.BitFlagIsValidAndEnabled(0) == true) {
                                                        RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv7e0NonCriticalExtensions.Tagv7g0NonCriticalExtensions.Tagv920NonCriticalExtensions.Tagv940NonCriticalExtensions localTagv940NonCriticalExtensions1 = new RrcConnectionRequest.Tagv3d0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv6e0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv7e0NonCriticalExtensions.Tagv7g0NonCriticalExtensions.Tagv920NonCriticalExtensions.Tagv940NonCriticalExtensions();
                                                        localTagv940NonCriticalExtensions1.Decode(frame, cursor, context);
                                                        this.Optionalv940NonCriticalExtensions = localTagv940NonCriticalExtensions1;
                                                      }
                                          }

                                            [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                         public class Tagv940NonCriticalExtensions
                                         {
                                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv940NonCriticalExtensions
                                                        {
                                                          get;
                                                          internal set;
                                              }

                                              public IeRRCConnectionRequest_v940ext_IEs rrcConnectionRequest_v940ext
                                                        {
                                                          get;
                                                          internal set;
                                              }

                                              public IeRRCConnectionRequest_NonCriticalExts_va40_IEs Optionalva40NonCriticalExtensions
                                                        {
                                                          get;
                                                          internal set;
                                              }

                                              public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                              {

                                                          IeAsn1OptionalBitmap localIeAsn1OptionalBitmap1 = new IeAsn1OptionalBitmap();
                                                          localIeAsn1OptionalBitmap1.Decode(frame, cursor, context, 1);
                                                          this.BitmapOfOptionalFlagsv940NonCriticalExtensions = localIeAsn1OptionalBitmap1;

                                                          IeRRCConnectionRequest_v940ext_IEs localIeRRCConnectionRequest_v940ext_IEs1 = new IeRRCConnectionRequest_v940ext_IEs();
                                                          localIeRRCConnectionRequest_v940ext_IEs1.Decode(frame, cursor, context );
                                                          this.rrcConnectionRequest_v940ext = localIeRRCConnectionRequest_v940ext_IEs1;

                                                          if (this.BitmapOfOptionalFlagsv940NonCriticalExtensions.BitFlagIsValidAndEnabled(0) == true) {

                                                            IeRRCConnectionRequest_NonCriticalExts_va40_IEs localIeRRCConnectionRequest_NonCriticalExts_va40_IEs1 = new IeRRCConnectionRequest_NonCriticalExts_va40_IEs();
                                                            localIeRRCConnectionRequest_NonCriticalExts_va40_IEs1.Decode(frame, cursor, context );
                                                            this.Optionalva40NonCriticalExtensions = localIeRRCConnectionRequest_NonCriticalExts_va40_IEs1;
                                                          }
                                              }
                                         }
                                     }
                                 }
                             }
                         }
                     }
                 }
             }
         }
     }
   }
  }
 }
 }
}
