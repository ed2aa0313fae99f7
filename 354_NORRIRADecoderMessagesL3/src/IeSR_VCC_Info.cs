namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Class: [IeSR_VCC_Info]
    /// Package:[RRC_.Messages_L3.InformationElementSource.RRC_InformationElements.InformationElementSource]  
    /// Application Entry: [IeSR_VCC_Info]   
    /// Complex Field(s):0 
    /// Choice Field (s):0
    /// Primitive field(s):0 
    /// Obtained from choice:False
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSR_VCC_Info
    {
        #region Properties

        #region Type:Fields
        //<summary>
        //Choice
        //</summary>
        //<date>2011/06/29 15:35:44</date>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        //<summary>
        //Optional
        //</summary>
        //<date>2011/06/03 14:27:03</date>
        public Tagnonce Optionalnonce { get; internal set; }

        #endregion
        #endregion

        #region Functions

        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

            #region Optional Decoding
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Tagnonce tempOptionalnonce = new Tagnonce();
                tempOptionalnonce.Decode(frame, cursor, context);
                Optionalnonce = tempOptionalnonce;

            }
            #endregion

        }
        #endregion

        #region Constructor
        public IeSR_VCC_Info()
        {
        }
        #endregion
        #endregion


        /// <summary>
        /// Bistring: Tagnonce
        /// </summary>  
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public  class Tagnonce
        {
            #region Properties

            #region Array Based Fields

            ///<summary>
            ///
            /// Field: nonce
            ///
            ///</summary>
            /// <date>2012/06/20 17:43:18</date>
            private ReadOnlyCollection<byte> m__BitStringArray_nonce;
            public ReadOnlyCollection<byte> _BitStringArray_nonce 
            {
                get 
                {
                    if (m__BitStringArray_nonce == null)
                    {
                        m__BitStringArray_nonce = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return m__BitStringArray_nonce;
                }
                internal set { m__BitStringArray_nonce = value; }
            }

            #endregion
            #endregion

            #region Functions

            #region Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<Byte> _NewBitmap = new List<byte>(128);
                for (int i = 0; i < _NewBitmap.Capacity; i++)
                {
                    _NewBitmap.Add((Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                }
                _BitStringArray_nonce = new ReadOnlyCollection<Byte>(_NewBitmap);


            }
            #endregion

            #region Constructor
            public Tagnonce()
            {
            }
            #endregion
            #endregion


        }


    }

}
