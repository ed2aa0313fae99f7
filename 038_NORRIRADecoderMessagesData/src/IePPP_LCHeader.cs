using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Data
{
       [Serializable]
       [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    public class IePPP_LCHeader
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagREJ_PROT
        {
            #region Properties

            ushort rejProt;
            public ushort RejProt
            {
                get { return this.rejProt; }
                internal set { this.rejProt = value; }
            }

            byte rejPack;
            public byte RejPack
            {
                get { return this.rejPack; }
                internal set { this.rejPack = value; }
            }
            #endregion
            #region Methods

            /// <summary>
            /// This function decodes the ie
            /// </summary>
            /// <param name="frame">The Data frame which holds the data to be decoded. </param>
            /// <param name="cursor">The Data Cursor to read the data.  </param>
            /// <param name="context"> The current Decoder Context.</param> 
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RejProt = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.RejPack = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            #endregion
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagREJECT
        {
            #region Properties

            byte reject;
            public byte Reject
            {
                get { return this.reject; }
                internal set { this.reject = value; }
            }
            #endregion
            #region Methods

            /// <summary>
            /// This function decodes the ie
            /// </summary>
            /// <param name="frame">The Data frame which holds the data to be decoded. </param>
            /// <param name="cursor">The Data Cursor to read the data.  </param>
            /// <param name="context"> The current Decoder Context.</param> 
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Reject = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            #endregion
        }

        #region Properties

        byte code;
        public byte Code
        {
            get { return this.code; }
            internal set { this.code = value; }
        }

        byte identifier;
        public byte Identifier
        {
            get { return this.identifier; }
            internal set { this.identifier = value; }
        }

        ushort length;
        public ushort Length
        {
            get { return this.length; }
            internal set { this.length = value; }
        }

        IePPP_LCHeader_Magic_Number optionalMagicNumber;
        public IePPP_LCHeader_Magic_Number OptionalmagicNumber
        {
            get { return this.optionalMagicNumber; }
            internal set { this.optionalMagicNumber = value; }
        }

        TagREJ_PROT optionalRejProt;
        public TagREJ_PROT OptionalREJ_PROT
        {
            get { return this.optionalRejProt; }
            internal set { this.optionalRejProt = value; }
        }

        IePPP_LCHeader_OK optionalOk;
        public IePPP_LCHeader_OK Optionalok
        {
            get { return this.optionalOk; }
            internal set { this.optionalOk = value; }
        }

        TagREJECT optionalReject;
        public TagREJECT OptionalREJECT
        {
            get { return this.optionalReject; }
            internal set { this.optionalReject = value; }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// constructor for IePPP_LCHeader
        /// </summary> 
        public IePPP_LCHeader()
        {
        }
        #endregion
        #region Methods

        /// <summary>
        /// This function decodes the ie
        /// </summary>
        /// <param name="frame">The Data frame which holds the data to be decoded. </param>
        /// <param name="cursor">The Data Cursor to read the data.  </param>
        /// <param name="context"> The current Decoder Context.</param> 
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
       
         this.Code= DataBitConverter.ToByteBigEndian(frame.Data,cursor);
         this.Identifier= DataBitConverter.ToByteBigEndian(frame.Data,cursor);
         this.Length= DataBitConverter.ToUInt16BigEndian(frame.Data,cursor);
            if ((Length > 2000))
            {
                context.AddRangeFaultWarning("RFC1570:75: Configure Request length exceeds 2000 bytes",Length, "", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            if ((Code == 12))
            {
                IePPP_LCHeader_Magic_Number ie = new IePPP_LCHeader_Magic_Number();
                ie.Decode(frame,cursor,context, this.Length);
                this.OptionalmagicNumber=ie;
            }
            else
            {
                if ((Code == 8))
                {
                    TagREJ_PROT ie = new TagREJ_PROT();
                    ie.Decode(frame, cursor, context);
                    this.OptionalREJ_PROT=ie;
                }
                else
                {
                    if ((Code == 7))
                    {
                        TagREJECT ie = new TagREJECT();
                        ie.Decode(frame, cursor, context);
                        this.OptionalREJECT=ie;
                    }
                    else
                    {
                        IePPP_LCHeader_OK ie = new IePPP_LCHeader_OK();
                        ie.Decode(frame, cursor, context, this.Length);
                        this.Optionalok=ie;
                    }
                }
            }
        }
        #endregion
    }
}
