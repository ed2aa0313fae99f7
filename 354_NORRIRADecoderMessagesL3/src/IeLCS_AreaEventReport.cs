using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// * Definition can be found at 24.008-6.2.0.pdf
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLCS_AreaEventReport
    {
        #region Public Properties
        public byte				Asn1Type					{ get; internal set; }
        public byte				Length						{ get; internal set; }
        private ReadOnlyCollection<dataElement> m_data;
        public ReadOnlyCollection<dataElement> data
        {
            get 
            {
                if( m_data == null )
                {
                    m_data	= new ReadOnlyCollection<dataElement>(new List<dataElement>());
                }

                return m_data;
            }
            internal set 
            {
                m_data	= value;
            }
        }

        #endregion Public Properties

        #region Parse Function
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Asn1Type	= DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((Asn1Type < 48) || (Asn1Type > 48))
            {
                context.AddRangeFaultWarning("Asn1Type", Asn1Type, "[48]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            Length	= DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(Length * 8);
            try
            {
                var list = new List<dataElement>(3);
                for( int i = 0; (i < 3) && (cursor.BitsLeft > 7); i++ )
                {
                    var v = new dataElement();
                    v.Decode(frame, cursor, context);
                    list.Add(v);
                }
                data	= new ReadOnlyCollection<dataElement>(list);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        #endregion Parse Function
        #region Public Subclasses

        /// <summary>
        /// * Definition can be found at 24.008-6.2.0.pdf
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class dataElement
        {
            #region Public Properties
            public byte				Context						{ get; internal set; }
            public byte				Primitiv					{ get; internal set; }
            public byte				Number						{ get; internal set; }
            public IeLCS_ReferenceNumber OptionalreferenceNumber{ get; internal set; }
            public IeGSN_Address	Optionalh_gmlc_address		{ get; internal set; }
            public TagINVALID		OptionalINVALID				{ get; internal set; }

            #endregion Public Properties

            #region Parse Function
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Context	= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                Primitiv	= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Number	= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                switch( Number )
                {
                    case 0	:
                    {
                        var v = new IeLCS_ReferenceNumber();
                        v.Decode(frame, cursor, context);
                        OptionalreferenceNumber	= v;
                        break;
                    }
                    case 1	:
                    {
                        var v = new IeGSN_Address();
                        v.Decode(frame, cursor, context);
                        Optionalh_gmlc_address	= v;
                        break;
                    }
                    default	:
                    {
                        var v = new TagINVALID();
                        v.Decode(frame, cursor, context);
                        OptionalINVALID	= v;
                        break;
                    }
                }
            }
            #endregion Parse Function
            #region Public Subclasses
            /// <summary>
            /// * Definition can be found at 24.008-6.2.0.pdf
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINVALID
            {
                #region Public Properties
                public byte				Len							{ get; internal set; }
                public IeHexString_8bit OptionalparameterData		{ get; internal set; }

                #endregion Public Properties

                #region Parse Function
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    Len	= DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    cursor.PushBitLimit(Len * 8);
                    try
                    {
                        if( cursor.BitsLeft > 0 )
                        {
                            var v = new IeHexString_8bit();
                            v.Decode(frame, cursor, context, cursor.BitsLeft / 8);
                            OptionalparameterData	= v;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
                #endregion Parse Function
            }

            #endregion Public Subclasses
        }

        #endregion Public Subclasses
    }
}
