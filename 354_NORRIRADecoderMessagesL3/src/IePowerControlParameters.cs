using System;
using System.Text;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Lib Reference : System_Core
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePowerControlParameters
    {
        
        public System.Byte ALPHA
        {
            get;
            internal set;
        }
        
        public IePowerControlParameters.TagTN0 OptionalTN0
        {
            get;
            internal set;
        }
        
        public IePowerControlParameters.TagTN1 OptionalTN1
        {
            get;
            internal set;
        }
        
        public IePowerControlParameters.TagTN2 OptionalTN2
        {
            get;
            internal set;
        }
        
        public IePowerControlParameters.TagTN3 OptionalTN3
        {
            get;
            internal set;
        }
        
        public IePowerControlParameters.TagTN4 OptionalTN4
        {
            get;
            internal set;
        }
        
        public IePowerControlParameters.TagTN5 OptionalTN5
        {
            get;
            internal set;
        }
        
        public IePowerControlParameters.TagTN6 OptionalTN6
        {
            get;
            internal set;
        }
        
        public IePowerControlParameters.TagTN7 OptionalTN7
        {
            get;
            internal set;
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            #region integer
            this.ALPHA = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            #endregion integer
            
            { // condition
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                { // condition true

                    #region Tag
                    // Tag
                    IePowerControlParameters.TagTN0 TAG_OptionalTN0 = new IePowerControlParameters.TagTN0();
                    TAG_OptionalTN0.Decode(frame, cursor, context);
                    this.OptionalTN0 = TAG_OptionalTN0;
                    #endregion

                } // end condition true
            }
            
            { // condition
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                { // condition true

                    #region Tag
                    // Tag
                    IePowerControlParameters.TagTN1 TAG_OptionalTN1 = new IePowerControlParameters.TagTN1();
                    TAG_OptionalTN1.Decode(frame, cursor, context);
                    this.OptionalTN1 = TAG_OptionalTN1;
                    #endregion

                } // end condition true
            }
            
            { // condition
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                { // condition true

                    #region Tag
                    // Tag
                    IePowerControlParameters.TagTN2 TAG_OptionalTN2 = new IePowerControlParameters.TagTN2();
                    TAG_OptionalTN2.Decode(frame, cursor, context);
                    this.OptionalTN2 = TAG_OptionalTN2;
                    #endregion

                } // end condition true
            }
            
            { // condition
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                { // condition true

                    #region Tag
                    // Tag
                    IePowerControlParameters.TagTN3 TAG_OptionalTN3 = new IePowerControlParameters.TagTN3();
                    TAG_OptionalTN3.Decode(frame, cursor, context);
                    this.OptionalTN3 = TAG_OptionalTN3;
                    #endregion

                } // end condition true
            }
            
            { // condition
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                { // condition true

                    #region Tag
                    // Tag
                    IePowerControlParameters.TagTN4 TAG_OptionalTN4 = new IePowerControlParameters.TagTN4();
                    TAG_OptionalTN4.Decode(frame, cursor, context);
                    this.OptionalTN4 = TAG_OptionalTN4;
                    #endregion

                } // end condition true
            }
            
            { // condition
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                { // condition true

                    #region Tag
                    // Tag
                    IePowerControlParameters.TagTN5 TAG_OptionalTN5 = new IePowerControlParameters.TagTN5();
                    TAG_OptionalTN5.Decode(frame, cursor, context);
                    this.OptionalTN5 = TAG_OptionalTN5;
                    #endregion

                } // end condition true
            }
            
            { // condition
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                { // condition true

                    #region Tag
                    // Tag
                    IePowerControlParameters.TagTN6 TAG_OptionalTN6 = new IePowerControlParameters.TagTN6();
                    TAG_OptionalTN6.Decode(frame, cursor, context);
                    this.OptionalTN6 = TAG_OptionalTN6;
                    #endregion

                } // end condition true
            }
            
            { // condition
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                { // condition true

                    #region Tag
                    // Tag
                    IePowerControlParameters.TagTN7 TAG_OptionalTN7 = new IePowerControlParameters.TagTN7();
                    TAG_OptionalTN7.Decode(frame, cursor, context);
                    this.OptionalTN7 = TAG_OptionalTN7;
                    #endregion

                } // end condition true
            }
            
        }

        
        /// <summary>
        /// Lib Reference : System_Core
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTN0
        {
            
            public System.Byte GAMMA_TN0
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region integer
                this.GAMMA_TN0 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                #endregion integer
                
            }
        }
        
        /// <summary>
        /// Lib Reference : System_Core
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTN1
        {
            
            public System.Byte GAMMA_TN1
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region integer
                this.GAMMA_TN1 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                #endregion integer
                
            }
        }
        
        /// <summary>
        /// Lib Reference : System_Core
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTN2
        {
            
            public System.Byte GAMMA_TN2
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region integer
                this.GAMMA_TN2 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                #endregion integer
                
            }
        }
        
        /// <summary>
        /// Lib Reference : System_Core
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTN3
        {
            
            public System.Byte GAMMA_TN3
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region integer
                this.GAMMA_TN3 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                #endregion integer
                
            }
        }
        
        /// <summary>
        /// Lib Reference : System_Core
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTN4
        {
            
            public System.Byte GAMMA_TN4
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region integer
                this.GAMMA_TN4 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                #endregion integer
                
            }
        }
        
        /// <summary>
        /// Lib Reference : System_Core
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTN5
        {
            
            public System.Byte GAMMA_TN5
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region integer
                this.GAMMA_TN5 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                #endregion integer
                
            }
        }
        
        /// <summary>
        /// Lib Reference : System_Core
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTN6
        {
            
            public System.Byte GAMMA_TN6
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region integer
                this.GAMMA_TN6 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                #endregion integer
                
            }
        }
        
        /// <summary>
        /// Lib Reference : System_Core
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTN7
        {
            
            public System.Byte GAMMA_TN7
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region integer
                this.GAMMA_TN7 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                #endregion integer
                
            }
        }
    }
}
