using System;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    #region 3GPP Compiler Front End Version: "4.3.2"

    #region Grammar Notes

    //    InterFreqRSTDMeasurementIndication-r10-IEs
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
    //InterFreqRSTDMeasurementIndication-r10-IEs ::= SEQUENCE {
    //    startrstd-InterFreqInfoList-r10      RSTD-InterFreqInfoList-r10,
    //    stop                                 ENUMERATED {
    //                                                 stop}                                           OPTIONAL,
    //    lateNonCriticalExtension             OCTET STRING                                            OPTIONAL,
    //    nonCriticalExtension                 SEQUENCE {}                                             OPTIONAL
    //}
    //
    //
    //-- ASN1STOP

    #endregion

    #region Optional Group Header Bitmap

    // Optional Groups present in the Grammar
    //    	 startrstd-InterFreqInfoList-r10 PRESENT
    //    	 stop PRESENT
    //    	 lateNonCriticalExtension PRESENT
    //    	 nonCriticalExtension PRESENT

    // Optional Groups present in the Bitmap
    //    	 lateNonCriticalExtension PRESENT
    //    	 nonCriticalExtension PRESENT

    #endregion

    #region Ie Compiled Layer Module Version = "BENCH_DEC_1.9"

    #endregion


    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqRSTDMeasurementIndication_r10_IEs
    {
        // Local Private Variables
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        private byte m__choice_2;
        private IeRSTD_InterFreqInfoList_r10 m_Optionalstartrstd_InterFreqInfoList_r10;
        private Tagstop m_Optionalstop;
        private TaglateNonCriticalExtension m_OptionallateNonCriticalExtension;
        private TagnonCriticalExtension m_OptionalnonCriticalExtension;

        #region Public Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return m_BitmapOfOptionalFlags;
            }
            internal set
            {
                m_BitmapOfOptionalFlags =
                    value;
            }
        }

        public byte _choice_2
        {
            get
            {
                return m__choice_2;
            }

            internal set
            {
                m__choice_2 = value;
            }
        }

        public IeRSTD_InterFreqInfoList_r10 Optionalstartrstd_InterFreqInfoList_r10
        {
            get
            {
                return m_Optionalstartrstd_InterFreqInfoList_r10;
            }
            internal set
            {
                m_Optionalstartrstd_InterFreqInfoList_r10 =
                    value;
            }
        }

        public Tagstop Optionalstop
        {
            get
            {
                return m_Optionalstop;
            }
            internal set
            {
                m_Optionalstop =
                    value;
            }
        }

        public TaglateNonCriticalExtension OptionallateNonCriticalExtension
        {
            get
            {
                return m_OptionallateNonCriticalExtension;
            }
            internal set
            {
                m_OptionallateNonCriticalExtension =
                    value;
            }
        }

        public TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get
            {
                return m_OptionalnonCriticalExtension;
            }
            internal set
            {
                m_OptionalnonCriticalExtension =
                    value;
            }
        }

        #endregion

        #region Encode / Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlags.Decode(
                    frame, cursor, context, 2);
                this._choice_2 = (byte)
                    DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (this._choice_2)
                {
                    case 0:
                        {
                            {
                                IeRSTD_InterFreqInfoList_r10 _value;
                                _value = new IeRSTD_InterFreqInfoList_r10();
                                _value.Decode(
                                    frame, cursor, context);
                                this.Optionalstartrstd_InterFreqInfoList_r10 = _value;
                            }
                            break;
                        }
                    case 1:
                        {
                            {
                                Tagstop _value;
                                _value = new Tagstop();
                                _value.Decode(
                                    frame, cursor, context);
                                this.Optionalstop = _value;
                            }
                            break;
                        }
                }
                if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    {
                        TaglateNonCriticalExtension _value;
                        _value = new TaglateNonCriticalExtension();
                        _value.Decode(
                            frame, cursor, context);
                        this.OptionallateNonCriticalExtension = _value;
                    }
                }
                if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                {
                    {
                        TagnonCriticalExtension _value;
                        _value = new TagnonCriticalExtension();
                        _value.Decode(
                            frame, cursor, context);
                        this.OptionalnonCriticalExtension = _value;
                    }
                }
            }
        }

        #endregion

        #region Default constructor

        public IeInterFreqRSTDMeasurementIndication_r10_IEs()
        {
        }

        #endregion

        #region Nested Type Tagstop

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagstop
        {
            #region Encode / Decode

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {}
            }

            #endregion

            #region Default constructor

            public Tagstop()
            {
            }

            #endregion

        }

        #endregion

        #region Nested Type TaglateNonCriticalExtension

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaglateNonCriticalExtension
        {
            // Local Private Variables
            private IeAsn1PerDynamicOctetString m_lateNonCriticalExtension;

            #region Public Properties

            public IeAsn1PerDynamicOctetString lateNonCriticalExtension
            {
                get
                {
                    return m_lateNonCriticalExtension;
                }
                internal set
                {
                    m_lateNonCriticalExtension =
                        value;
                }
            }

            #endregion

            #region Encode / Decode

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    lateNonCriticalExtension = new IeAsn1PerDynamicOctetString();
                    lateNonCriticalExtension.Decode(
                        frame, cursor, context);
                }
            }

            #endregion

            #region Default constructor

            public TaglateNonCriticalExtension()
            {
            }

            #endregion

        }

        #endregion

        #region Nested Type TagnonCriticalExtension

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtension
        {
            #region Encode / Decode

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {}
            }

            #endregion

            #region Default constructor

            public TagnonCriticalExtension()
            {
            }

            #endregion

        }

        #endregion

    }
    #endregion
}
