namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Class: [IeUE_RadioAccessCapability_LaterNonCriticalExtensions]
    /// Package:[RRC_.Messages_L3.InformationElementSource.RRC_InformationElements.InformationElementSource]  
    /// Application Entry: [IeUE_RadioAccessCapability_LaterNonCriticalExtensions]   
    /// Complex Field(s):0 
    /// Choice Field (s):0
    /// Primitive field(s):0 
    /// Obtained from choice:False
    /// Importable Attachment(s):IeUE_RadioAccessCapability_v9c0ext_IEs (Mandatory) , IeUE_RadioAccessCapability_vaa0ext_IEs (Optional)
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapability_LaterNonCriticalExtensions
    {
        #region Properties

        #region Type:Fields
        //<summary>
        //Choice
        //</summary>
        //<date>2012/06/20 17:43:18</date>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv9c0NonCriticalExtensions { get; internal set; }

        //<summary>
        //Choice
        //</summary>
        //<date>2012/06/20 17:43:18</date>
        public IeUE_RadioAccessCapability_v9c0ext_IEs ue_RadioAccessCapability_v9c0ext { get; internal set; }
        #endregion
        #region Type:Optional Fields
        //<summary>
        //Optional
        //</summary>
        //<date>2012/06/20 17:43:18</date>
        public Tagvaa0NonCriticalExtensions Optionalvaa0NonCriticalExtensions { get; internal set; }

        #endregion
        #endregion

        #region Functions

        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsv9c0NonCriticalExtensions = new IeAsn1OptionalBitmap();
            tempBitmapOfOptionalFlagsv9c0NonCriticalExtensions.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlagsv9c0NonCriticalExtensions = tempBitmapOfOptionalFlagsv9c0NonCriticalExtensions;

            IeUE_RadioAccessCapability_v9c0ext_IEs tempue_RadioAccessCapability_v9c0ext = new IeUE_RadioAccessCapability_v9c0ext_IEs();
            tempue_RadioAccessCapability_v9c0ext.Decode(frame, cursor, context);
            ue_RadioAccessCapability_v9c0ext = tempue_RadioAccessCapability_v9c0ext;

            #region Optional Decoding
            if (BitmapOfOptionalFlagsv9c0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
            {
                Tagvaa0NonCriticalExtensions tempOptionalvaa0NonCriticalExtensions = new Tagvaa0NonCriticalExtensions();
                tempOptionalvaa0NonCriticalExtensions.Decode(frame, cursor, context);
                Optionalvaa0NonCriticalExtensions = tempOptionalvaa0NonCriticalExtensions;

            }
            #endregion

        }
        #endregion

        #region Constructor
        public IeUE_RadioAccessCapability_LaterNonCriticalExtensions()
        {
        }
        #endregion
        #endregion

        /// <summary>
        /// Sequence: Tagvaa0NonCriticalExtensions
        /// </summary>  
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public  class Tagvaa0NonCriticalExtensions
        {
            #region Properties

            #region Type:Fields
            //<summary>
            //Choice
            //</summary>
            //<date>2012/06/20 17:43:18</date>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvaa0NonCriticalExtensions { get; internal set; }

            //<summary>
            //Choice
            //</summary>
            //<date>2012/06/20 17:43:18</date>
            public IeUE_RadioAccessCapability_vaa0ext_IEs ue_RadioAccessCapability_vaa0ext { get; internal set; }
            #endregion
            #region Type:Optional Fields
            //<summary>
            //Optional
            //</summary>
            //<date>2012/06/20 17:43:18</date>
            public Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions { get; internal set; }

            #endregion
            #endregion

            #region Functions

            #region Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsvaa0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                tempBitmapOfOptionalFlagsvaa0NonCriticalExtensions.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsvaa0NonCriticalExtensions = tempBitmapOfOptionalFlagsvaa0NonCriticalExtensions;

                IeUE_RadioAccessCapability_vaa0ext_IEs tempue_RadioAccessCapability_vaa0ext = new IeUE_RadioAccessCapability_vaa0ext_IEs();
                tempue_RadioAccessCapability_vaa0ext.Decode(frame, cursor, context);
                ue_RadioAccessCapability_vaa0ext = tempue_RadioAccessCapability_vaa0ext;

                #region Optional Decoding
                if (BitmapOfOptionalFlagsvaa0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    Tagvb50NonCriticalExtensions tempOptionalvb50NonCriticalExtensions = new Tagvb50NonCriticalExtensions();
                    tempOptionalvb50NonCriticalExtensions.Decode(frame, cursor, context);
                    Optionalvb50NonCriticalExtensions = tempOptionalvb50NonCriticalExtensions;

                }
                #endregion

            }
            #endregion

            #region Constructor
            public Tagvaa0NonCriticalExtensions()
            {
            }
            #endregion
            #endregion

            /// <summary>
            /// Sequence: Tagvb50NonCriticalExtensions
            /// </summary>  
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public  class Tagvb50NonCriticalExtensions
            {
                #region Properties

                #region Type:Fields
                //<summary>
                //Choice
                //</summary>
                //<date>2012/06/20 17:43:18</date>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }

                //<summary>
                //Choice
                //</summary>
                //<date>2012/06/20 17:43:18</date>
                public IeUE_RadioAccessCapability_vb50ext_IEs ue_RadioAccessCapability_vb50ext { get; internal set; }
                #endregion
                #region Type:Optional Fields
                //<summary>
                //Optional
                //</summary>
                //<date>2012/06/20 17:43:18</date>
                public Tagvb70NonCriticalExtensions Optionalvb70NonCriticalExtensions { get; internal set; }

                #endregion
                #endregion

                #region Functions

                #region Decode
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsvb50NonCriticalExtensions = new IeAsn1OptionalBitmap();
                    tempBitmapOfOptionalFlagsvb50NonCriticalExtensions.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsvb50NonCriticalExtensions = tempBitmapOfOptionalFlagsvb50NonCriticalExtensions;

                    IeUE_RadioAccessCapability_vb50ext_IEs tempue_RadioAccessCapability_vb50ext = new IeUE_RadioAccessCapability_vb50ext_IEs();
                    tempue_RadioAccessCapability_vb50ext.Decode(frame, cursor, context);
                    ue_RadioAccessCapability_vb50ext = tempue_RadioAccessCapability_vb50ext;

                    #region Optional Decoding
                    if (BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        Tagvb70NonCriticalExtensions tempOptionalvb70NonCriticalExtensions = new Tagvb70NonCriticalExtensions();
                        tempOptionalvb70NonCriticalExtensions.Decode(frame, cursor, context);
                        Optionalvb70NonCriticalExtensions = tempOptionalvb70NonCriticalExtensions;

                    }
                    #endregion

                }
                #endregion

                #region Constructor
                public Tagvb50NonCriticalExtensions()
                {
                }
                #endregion
                #endregion

                /// <summary>
                /// Sequence: Tagvb70NonCriticalExtensions
                /// </summary>  
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public  class Tagvb70NonCriticalExtensions
                {
                    #region Properties

                    #region Type:Fields
                    //<summary>
                    //Choice
                    //</summary>
                    //<date>2012/06/20 17:43:18</date>
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb70NonCriticalExtensions { get; internal set; }

                    //<summary>
                    //Choice
                    //</summary>
                    //<date>2012/06/20 17:43:18</date>
                    public IeUE_RadioAccessCapability_vb70ext_IEs ue_RadioAccessCapability_vb70ext { get; internal set; }
                    #endregion
                    #region Type:Optional Fields
                    //<summary>
                    //Optional
                    //</summary>
                    //<date>2012/06/20 17:43:18</date>
                    public Tagvae0NonCriticalExtensions Optionalvae0NonCriticalExtensions { get; internal set; }

                    #endregion
                    #endregion

                    #region Functions

                    #region Decode
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsvb70NonCriticalExtensions = new IeAsn1OptionalBitmap();
                        tempBitmapOfOptionalFlagsvb70NonCriticalExtensions.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsvb70NonCriticalExtensions = tempBitmapOfOptionalFlagsvb70NonCriticalExtensions;

                        IeUE_RadioAccessCapability_vb70ext_IEs tempue_RadioAccessCapability_vb70ext = new IeUE_RadioAccessCapability_vb70ext_IEs();
                        tempue_RadioAccessCapability_vb70ext.Decode(frame, cursor, context);
                        ue_RadioAccessCapability_vb70ext = tempue_RadioAccessCapability_vb70ext;

                        #region Optional Decoding
                        if (BitmapOfOptionalFlagsvb70NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            Tagvae0NonCriticalExtensions tempOptionalvae0NonCriticalExtensions = new Tagvae0NonCriticalExtensions();
                            tempOptionalvae0NonCriticalExtensions.Decode(frame, cursor, context);
                            Optionalvae0NonCriticalExtensions = tempOptionalvae0NonCriticalExtensions;

                        }
                        #endregion

                    }
                    #endregion

                    #region Constructor
                    public Tagvb70NonCriticalExtensions()
                    {
                    }
                    #endregion
                    #endregion

                    /// <summary>
                    /// Sequence: Tagvae0NonCriticalExtensions
                    /// </summary>  
                    [Serializable()]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public  class Tagvae0NonCriticalExtensions
                    {
                        #region Properties

                        #region Type:Fields
                        //<summary>
                        //Choice
                        //</summary>
                        //<date>2012/06/20 17:43:18</date>
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvae0NonCriticalExtensions { get; internal set; }

                        //<summary>
                        //Choice
                        //</summary>
                        //<date>2012/06/20 17:43:18</date>
                        public IeUE_RadioAccessCapability_vae0ext_IEs ue_RadioAccessCapability_vae0ext { get; internal set; }
                        #endregion
                        #region Type:Optional Fields
                        //<summary>
                        //Optional
                        //</summary>
                        //<date>2012/06/20 17:43:18</date>
                        public Tagvb80NonCriticalExtensions Optionalvb80NonCriticalExtensions { get; internal set; }

                        #endregion
                        #endregion

                        #region Functions

                        #region Decode
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsvae0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                            tempBitmapOfOptionalFlagsvae0NonCriticalExtensions.Decode(frame, cursor, context, 1);
                            BitmapOfOptionalFlagsvae0NonCriticalExtensions = tempBitmapOfOptionalFlagsvae0NonCriticalExtensions;

                            IeUE_RadioAccessCapability_vae0ext_IEs tempue_RadioAccessCapability_vae0ext = new IeUE_RadioAccessCapability_vae0ext_IEs();
                            tempue_RadioAccessCapability_vae0ext.Decode(frame, cursor, context);
                            ue_RadioAccessCapability_vae0ext = tempue_RadioAccessCapability_vae0ext;

                            #region Optional Decoding
                            if (BitmapOfOptionalFlagsvae0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                            {
                                Tagvb80NonCriticalExtensions tempOptionalvb80NonCriticalExtensions = new Tagvb80NonCriticalExtensions();
                                tempOptionalvb80NonCriticalExtensions.Decode(frame, cursor, context);
                                Optionalvb80NonCriticalExtensions = tempOptionalvb80NonCriticalExtensions;

                            }
                            #endregion

                        }
                        #endregion

                        #region Constructor
                        public Tagvae0NonCriticalExtensions()
                        {
                        }
                        #endregion
                        #endregion

                        /// <summary>
                        /// Sequence: Tagvb80NonCriticalExtensions
                        /// </summary>  
                        [Serializable()]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public  class Tagvb80NonCriticalExtensions
                        {
                            #region Properties

                            #region Type:Fields
                            //<summary>
                            //Choice
                            //</summary>
                            //<date>2012/06/20 17:43:18</date>
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb80NonCriticalExtensions { get; internal set; }

                            //<summary>
                            //Choice
                            //</summary>
                            //<date>2012/06/20 17:43:18</date>
                            public IeUE_RadioAccessCapability_vb80ext_IEs ue_RadioAccessCapability_vb80ext { get; internal set; }
                            #endregion
                            #region Type:Optional Fields
                            //<summary>
                            //Optional
                            //</summary>
                            //<date>2012/06/20 17:43:18</date>
                            public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

                            #endregion
                            #endregion

                            #region Functions

                            #region Decode
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsvb80NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                tempBitmapOfOptionalFlagsvb80NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                BitmapOfOptionalFlagsvb80NonCriticalExtensions = tempBitmapOfOptionalFlagsvb80NonCriticalExtensions;

                                IeUE_RadioAccessCapability_vb80ext_IEs tempue_RadioAccessCapability_vb80ext = new IeUE_RadioAccessCapability_vb80ext_IEs();
                                tempue_RadioAccessCapability_vb80ext.Decode(frame, cursor, context);
                                ue_RadioAccessCapability_vb80ext = tempue_RadioAccessCapability_vb80ext;

                                #region Optional Decoding
                                if (BitmapOfOptionalFlagsvb80NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                {
                                    TagnonCriticalExtensions tempOptionalnonCriticalExtensions = new TagnonCriticalExtensions();
                                    tempOptionalnonCriticalExtensions.Decode(frame, cursor, context);
                                    OptionalnonCriticalExtensions = tempOptionalnonCriticalExtensions;

                                }
                                #endregion

                            }
                            #endregion

                            #region Constructor
                            public Tagvb80NonCriticalExtensions()
                            {
                            }
                            #endregion
                            #endregion

                            /// <summary>
                            /// Sequence: TagnonCriticalExtensions
                            /// </summary>  
                            [Serializable()]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public  class TagnonCriticalExtensions
                            {
                                #region Properties

                                #endregion
                                #region Functions

                                #region Decode
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {


                                }
                                #endregion

                                #region Constructor
                                public TagnonCriticalExtensions()
                                {
                                }
                                #endregion
                                #endregion


                            }



                        }




                    }



                }



            }



        }
        
    }

}
