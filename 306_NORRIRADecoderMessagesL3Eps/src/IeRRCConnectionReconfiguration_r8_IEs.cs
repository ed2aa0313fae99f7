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

    //    RRCConnectionReconfiguration-r8-IEs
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
    //RRCConnectionReconfiguration-r8-IEs ::= SEQUENCE {
    //    measConfig                    MeasConfig                       OPTIONAL,
    //    mobilityControlInfo           MobilityControlInfo              OPTIONAL,
    //    dedicatedInfoNASList          SEQUENCE (SIZE (1..maxDRB)) OF DedicatedInfoNAS
    //                                                                   OPTIONAL,
    //    radioResourceConfigDedicated  RadioResourceConfigDedicated     OPTIONAL,
    //    securityConfigHO              SecurityConfigHO                 OPTIONAL,
    //    nonCriticalExtension          RRCConnectionReconfiguration-v890-IEs   OPTIONAL
    //}
    //
    //-- ASN1STOP

    #endregion

    #region Optional Group Header Bitmap

    // Optional Groups present in the Grammar
    //    	 measConfig PRESENT
    //    	 mobilityControlInfo PRESENT
    //    	 dedicatedInfoNASList PRESENT
    //    	 radioResourceConfigDedicated PRESENT
    //    	 securityConfigHO PRESENT
    //    	 nonCriticalExtension PRESENT

    // Optional Groups present in the Bitmap
    //    	 measConfig PRESENT
    //    	 mobilityControlInfo PRESENT
    //    	 dedicatedInfoNASList PRESENT
    //    	 radioResourceConfigDedicated PRESENT
    //    	 securityConfigHO PRESENT
    //    	 nonCriticalExtension PRESENT

    #endregion

    #region Ie Compiled Layer Module Version = "BENCH_DEC_1.9"

    #endregion


    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionReconfiguration_r8_IEs
    {
        // Local Private Variables
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        private IeMeasConfig m_OptionalmeasConfig;
        private IeMobilityControlInfo m_OptionalmobilityControlInfo;
        private TagdedicatedInfoNASList m_OptionaldedicatedInfoNASList;
        private IeRadioResourceConfigDedicated m_OptionalradioResourceConfigDedicated;
        private IeSecurityConfigHO m_OptionalsecurityConfigHO;
        private IeRRCConnectionReconfiguration_v890_IEs m_OptionalnonCriticalExtension;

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

        public IeMeasConfig OptionalmeasConfig
        {
            get
            {
                return m_OptionalmeasConfig;
            }
            internal set
            {
                m_OptionalmeasConfig =
                    value;
            }
        }

        public IeMobilityControlInfo OptionalmobilityControlInfo
        {
            get
            {
                return m_OptionalmobilityControlInfo;
            }
            internal set
            {
                m_OptionalmobilityControlInfo =
                    value;
            }
        }

        public TagdedicatedInfoNASList OptionaldedicatedInfoNASList
        {
            get
            {
                return m_OptionaldedicatedInfoNASList;
            }
            internal set
            {
                m_OptionaldedicatedInfoNASList =
                    value;
            }
        }

        public IeRadioResourceConfigDedicated OptionalradioResourceConfigDedicated
        {
            get
            {
                return m_OptionalradioResourceConfigDedicated;
            }
            internal set
            {
                m_OptionalradioResourceConfigDedicated =
                    value;
            }
        }

        public IeSecurityConfigHO OptionalsecurityConfigHO
        {
            get
            {
                return m_OptionalsecurityConfigHO;
            }
            internal set
            {
                m_OptionalsecurityConfigHO =
                    value;
            }
        }

        public IeRRCConnectionReconfiguration_v890_IEs OptionalnonCriticalExtension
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
                    frame, cursor, context, 6);
                if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    {
                        IeMeasConfig _value;
                        _value = new IeMeasConfig();
                        _value.Decode(
                            frame, cursor, context);
                        this.OptionalmeasConfig = _value;
                    }
                }
                if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                {
                    {
                        IeMobilityControlInfo _value;
                        _value = new IeMobilityControlInfo();
                        _value.Decode(
                            frame, cursor, context);
                        this.OptionalmobilityControlInfo = _value;
                    }
                }
                if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
                {
                    {
                        TagdedicatedInfoNASList _value;
                        _value = new TagdedicatedInfoNASList();
                        _value.Decode(
                            frame, cursor, context);
                        this.OptionaldedicatedInfoNASList = _value;
                    }
                }
                if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
                {
                    {
                        IeRadioResourceConfigDedicated _value;
                        _value = new IeRadioResourceConfigDedicated();
                        _value.Decode(
                            frame, cursor, context);
                        this.OptionalradioResourceConfigDedicated = _value;
                    }
                }
                if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
                {
                    {
                        IeSecurityConfigHO _value;
                        _value = new IeSecurityConfigHO();
                        _value.Decode(
                            frame, cursor, context);
                        this.OptionalsecurityConfigHO = _value;
                    }
                }
                if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
                {
                    {
                        IeRRCConnectionReconfiguration_v890_IEs _value;
                        _value = new IeRRCConnectionReconfiguration_v890_IEs();
                        _value.Decode(
                            frame, cursor, context);
                        this.OptionalnonCriticalExtension = _value;
                    }
                }
            }
        }

        #endregion

        #region Nested Type TagdedicatedInfoNASList

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagdedicatedInfoNASList
        {
            // Local Private Variables
            private ReadOnlyCollection<IeDedicatedInfoNAS> m__sequence_1;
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

            public ReadOnlyCollection<IeDedicatedInfoNAS> _sequence_1
            {
                get
                {
                    if (m__sequence_1 == null)
                        m__sequence_1 =
                            new ReadOnlyCollection<IeDedicatedInfoNAS>(
                                new List<IeDedicatedInfoNAS>());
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
                    List<IeDedicatedInfoNAS> item5;
                    if (11 < _sequence_1_size)
                        item5 = new List<IeDedicatedInfoNAS>(11);
                    else
                        item5 = new List<IeDedicatedInfoNAS>(_sequence_1_size);
                    for (int i = 0; i < _sequence_1_size && i < 11; i++)
                    {
                        IeDedicatedInfoNAS _value;
                        _value = new IeDedicatedInfoNAS();
                        _value.Decode(
                            frame, cursor, context);
                        item5.Add(_value);
                    }
                    _sequence_1 =
                        new ReadOnlyCollection<IeDedicatedInfoNAS>(item5);
                }
            }

            #endregion

            #region Default constructor

            public TagdedicatedInfoNASList()
            {
            }

            #endregion

        }

        #endregion

    }
    #endregion
}
