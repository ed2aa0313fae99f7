using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    #region 3GPP Compiler Front End Version: "4.3.2"

    #region Grammar Notes

    //    CountingRequestList-r10
    //	<T>          ::= INTEGER   (0..MAX)
    //	<L>          ::= INTEGER   (1..MAX)
    //	<SetOf_L>    ::= SET OF INTEGER  (0..MAX)
    //	<SetOf_T>    ::= SET OF INTEGER  (1..MAX)
    //	<String_T>   ::= OCTET STRING (SIZE (1..MAX))
    //	<String_V>   ::= OCTET STRING (SIZE (0..MAX))
    //	<String_N>   ::= OCTET STRING (SIZE (0..2))
    //	<String_L>   ::= OCTET STRING (SIZE (1..MAX))
    //	<String_R>   ::= ReleaseString
    //	<SetOf_R>    ::= INTEGER
    //
    //-- ASN1START
    //
    //CountingRequestList-r10 ::= SEQUENCE (SIZE (1..maxObjectId-r9)) OF CountingRequestInfo-r10
    //
    //
    //-- ASN1STOP

    #endregion

    #region Optional Group Header Bitmap

    // Optional Groups present in the Grammar
    //    	None
    //
    // Optional Groups present in the Bitmap
    //    	None.
    //

    #endregion

    #region Ie Compiled Layer Module Version = "BENCH_DEC_1.9"

    #endregion


    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCountingRequestList_r10
    {
        // Local Private Variables
        private ReadOnlyCollection<IeCountingRequestInfo_r10> m__sequence_1;
        private byte m__sequence_1_size;

        #region Encode Only Properties

        public byte _sequence_1_size
        {
            get
            {
                return m__sequence_1_size;
            }
            internal set
            {
                m__sequence_1_size = value;
            }
        }

        #endregion

        #region Public Properties

        public ReadOnlyCollection<IeCountingRequestInfo_r10> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                    m__sequence_1 =
                        new ReadOnlyCollection<IeCountingRequestInfo_r10>(
                            new List<IeCountingRequestInfo_r10>());
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 =
                    value;
            }
        }

        #endregion

        #region Encode / Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                _sequence_1_size = (byte)
                    ((byte)
                        DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
                List<IeCountingRequestInfo_r10> item5;
                if (16 < _sequence_1_size)
                    item5 = new List<IeCountingRequestInfo_r10>(16);
                else
                    item5 = new List<IeCountingRequestInfo_r10>(_sequence_1_size);
                for (int i = 0; i < _sequence_1_size && i < 16; i++)
                {
                    IeCountingRequestInfo_r10 _value;
                    _value = new IeCountingRequestInfo_r10();
                    _value.Decode(
                        frame, cursor, context);
                    item5.Add(_value);
                }
                _sequence_1 =
                    new ReadOnlyCollection<IeCountingRequestInfo_r10>(item5);
            }
        }

        #endregion

        #region Default constructor

        public IeCountingRequestList_r10()
        {
        }

        #endregion

    }
    #endregion
}
