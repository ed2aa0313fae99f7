using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{

    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGANSS_SAT_Info_Almanac_GLOkp
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        } // IeAsn1OptionalBitmap

        private ReadOnlyCollection<byte> m__BitStringArray_gloAlmNA;
        public ReadOnlyCollection<byte> _BitStringArray_gloAlmNA
        {
            get
            {
                if ((m__BitStringArray_gloAlmNA == null))
                {
                    m__BitStringArray_gloAlmNA = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloAlmNA;
            }
            internal set
            {
                m__BitStringArray_gloAlmNA = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_gloAlmnA;
        public ReadOnlyCollection<byte> _BitStringArray_gloAlmnA
        {
            get
            {
                if ((m__BitStringArray_gloAlmnA == null))
                {
                    m__BitStringArray_gloAlmnA = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloAlmnA;
            }
            internal set
            {
                m__BitStringArray_gloAlmnA = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_gloAlmHA;
        public ReadOnlyCollection<byte> _BitStringArray_gloAlmHA
        {
            get
            {
                if ((m__BitStringArray_gloAlmHA == null))
                {
                    m__BitStringArray_gloAlmHA = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloAlmHA;
            }
            internal set
            {
                m__BitStringArray_gloAlmHA = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_gloAlmLambdaA;
        public ReadOnlyCollection<byte> _BitStringArray_gloAlmLambdaA
        {
            get
            {
                if ((m__BitStringArray_gloAlmLambdaA == null))
                {
                    m__BitStringArray_gloAlmLambdaA = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloAlmLambdaA;
            }
            internal set
            {
                m__BitStringArray_gloAlmLambdaA = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_gloAlmTlambdaA;
        public ReadOnlyCollection<byte> _BitStringArray_gloAlmTlambdaA
        {
            get
            {
                if ((m__BitStringArray_gloAlmTlambdaA == null))
                {
                    m__BitStringArray_gloAlmTlambdaA = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloAlmTlambdaA;
            }
            internal set
            {
                m__BitStringArray_gloAlmTlambdaA = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_gloAlmDeltaIA;
        public ReadOnlyCollection<byte> _BitStringArray_gloAlmDeltaIA
        {
            get
            {
                if ((m__BitStringArray_gloAlmDeltaIA == null))
                {
                    m__BitStringArray_gloAlmDeltaIA = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloAlmDeltaIA;
            }
            internal set
            {
                m__BitStringArray_gloAlmDeltaIA = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_gloAkmDeltaTA;
        public ReadOnlyCollection<byte> _BitStringArray_gloAkmDeltaTA
        {
            get
            {
                if ((m__BitStringArray_gloAkmDeltaTA == null))
                {
                    m__BitStringArray_gloAkmDeltaTA = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloAkmDeltaTA;
            }
            internal set
            {
                m__BitStringArray_gloAkmDeltaTA = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_gloAlmDeltaTdotA;
        public ReadOnlyCollection<byte> _BitStringArray_gloAlmDeltaTdotA
        {
            get
            {
                if ((m__BitStringArray_gloAlmDeltaTdotA == null))
                {
                    m__BitStringArray_gloAlmDeltaTdotA = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloAlmDeltaTdotA;
            }
            internal set
            {
                m__BitStringArray_gloAlmDeltaTdotA = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_gloAlmEpsilonA;
        public ReadOnlyCollection<byte> _BitStringArray_gloAlmEpsilonA
        {
            get
            {
                if ((m__BitStringArray_gloAlmEpsilonA == null))
                {
                    m__BitStringArray_gloAlmEpsilonA = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloAlmEpsilonA;
            }
            internal set
            {
                m__BitStringArray_gloAlmEpsilonA = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_gloAlmOmegaA;
        public ReadOnlyCollection<byte> _BitStringArray_gloAlmOmegaA
        {
            get
            {
                if ((m__BitStringArray_gloAlmOmegaA == null))
                {
                    m__BitStringArray_gloAlmOmegaA = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloAlmOmegaA;
            }
            internal set
            {
                m__BitStringArray_gloAlmOmegaA = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_gloAlmTauA;
        public ReadOnlyCollection<byte> _BitStringArray_gloAlmTauA
        {
            get
            {
                if ((m__BitStringArray_gloAlmTauA == null))
                {
                    m__BitStringArray_gloAlmTauA = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloAlmTauA;
            }
            internal set
            {
                m__BitStringArray_gloAlmTauA = value;
            }
        }

        private ReadOnlyCollection<byte> m__BitStringArray_gloAlmCA;
        public ReadOnlyCollection<byte> _BitStringArray_gloAlmCA
        {
            get
            {
                if ((m__BitStringArray_gloAlmCA == null))
                {
                    m__BitStringArray_gloAlmCA = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloAlmCA;
            }
            internal set
            {
                m__BitStringArray_gloAlmCA = value;
            }
        }

        public TaggloAlmMA OptionalgloAlmMA
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;

            List<byte> gloAlmNAList = new List<byte>(11);
            for (int i = 0; (i < 11); i = (i + 1))
            {
                gloAlmNAList.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_gloAlmNA = new ReadOnlyCollection<byte>(gloAlmNAList);

            List<byte> gloAlmnAList = new List<byte>(5);
            for (int i = 0; (i < 5); i = (i + 1))
            {
                gloAlmnAList.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_gloAlmnA = new ReadOnlyCollection<byte>(gloAlmnAList);

            List<byte> gloAlmHAList = new List<byte>(5);
            for (int i = 0; (i < 5); i = (i + 1))
            {
                gloAlmHAList.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_gloAlmHA = new ReadOnlyCollection<byte>(gloAlmHAList);

            List<byte> gloAlmLambdaAList = new List<byte>(21);
            for (int i = 0; (i < 21); i = (i + 1))
            {
                gloAlmLambdaAList.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_gloAlmLambdaA = new ReadOnlyCollection<byte>(gloAlmLambdaAList);

            List<byte> gloAlmTlambdaAList = new List<byte>(21);
            for (int i = 0; (i < 21); i = (i + 1))
            {
                gloAlmTlambdaAList.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_gloAlmTlambdaA = new ReadOnlyCollection<byte>(gloAlmTlambdaAList);

            List<byte> gloAlmDeltaIAList = new List<byte>(18);
            for (int i = 0; (i < 18); i = (i + 1))
            {
                gloAlmDeltaIAList.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_gloAlmDeltaIA = new ReadOnlyCollection<byte>(gloAlmDeltaIAList);

            List<byte> gloAkmDeltaTAList = new List<byte>(22);
            for (int i = 0; (i < 22); i = (i + 1))
            {
                gloAkmDeltaTAList.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_gloAkmDeltaTA = new ReadOnlyCollection<byte>(gloAkmDeltaTAList);

            List<byte> gloAlmDeltaTdotAList = new List<byte>(7);
            for (int i = 0; (i < 7); i = (i + 1))
            {
                gloAlmDeltaTdotAList.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_gloAlmDeltaTdotA = new ReadOnlyCollection<byte>(gloAlmDeltaTdotAList);

            List<byte> gloAlmEpsilonAList = new List<byte>(15);
            for (int i = 0; (i < 15); i = (i + 1))
            {
                gloAlmEpsilonAList.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_gloAlmEpsilonA = new ReadOnlyCollection<byte>(gloAlmEpsilonAList);

            List<byte> gloAlmOmegaAList = new List<byte>(16);
            for (int i = 0; (i < 16); i = (i + 1))
            {
                gloAlmOmegaAList.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_gloAlmOmegaA = new ReadOnlyCollection<byte>(gloAlmOmegaAList);

            List<byte> gloAlmTauAList = new List<byte>(10);
            for (int i = 0; (i < 10); i = (i + 1))
            {
                gloAlmTauAList.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_gloAlmTauA = new ReadOnlyCollection<byte>(gloAlmTauAList);

            List<byte> gloAlmCAList = new List<byte>(1);
            for (int i = 0; (i < 1); i = (i + 1))
            {
                gloAlmCAList.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_gloAlmCA = new ReadOnlyCollection<byte>(gloAlmCAList);

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TaggloAlmMA tmpgloAlmMA = new TaggloAlmMA();
                tmpgloAlmMA.Decode(frame, cursor, context);
                OptionalgloAlmMA = tmpgloAlmMA;
            } // if-bitmask
        }

        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TaggloAlmMA
        {
            private ReadOnlyCollection<byte> m__BitStringArray_gloAlmMA;
            public ReadOnlyCollection<byte> _BitStringArray_gloAlmMA
            {
                get
                {
                    if ((m__BitStringArray_gloAlmMA == null))
                    {
                        m__BitStringArray_gloAlmMA = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return m__BitStringArray_gloAlmMA;
                }
                internal set
                {
                    m__BitStringArray_gloAlmMA = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                List<byte> gloAlmMAList = new List<byte>(2);
                for (int i = 0; (i < 2); i = (i + 1))
                {
                    gloAlmMAList.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                }
                _BitStringArray_gloAlmMA = new ReadOnlyCollection<byte>(gloAlmMAList);
            }
        }
    }
}
