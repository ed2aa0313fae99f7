using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_AlmanacElement
    {
        private byte choiceEllipsis_;
        private TagNormalScope optionalNormalScope_;
        private TagExtendedScope optionalExtendedScope_;

        public byte choiceEllipsis
        {
            get { return choiceEllipsis_; }
            internal set { choiceEllipsis_ = value; }
        }

        public TagNormalScope OptionalNormalScope
        {
            get { return optionalNormalScope_; }
            internal set { optionalNormalScope_ = value; }
        }

        public TagExtendedScope OptionalExtendedScope
        {
            get { return optionalExtendedScope_; }
            internal set { optionalExtendedScope_ = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            choiceEllipsis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            if (choiceEllipsis == 0)
            {
                TagNormalScope optionalNormalScope = new TagNormalScope();
                optionalNormalScope.Decode(frame, cursor, context);
                OptionalNormalScope = optionalNormalScope;
            }
            else
            {
                TagExtendedScope optionalExtendedScope = new TagExtendedScope();
                optionalExtendedScope.Decode(frame, cursor, context);
                OptionalExtendedScope = optionalExtendedScope;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNormalScope
        {
            private byte _choice_2_;
            private IeAlmanacKeplerianSet optionalkeplerianAlmanacSet_;
            private IeAlmanacNAV_KeplerianSet optionalkeplerianNAV_Almanac_;
            private IeAlmanacReducedKeplerianSet optionalkeplerianReducedAlmanac_;
            private IeAlmanacMidiAlmanacSet optionalkeplerianMidiAlmanac_;
            private IeAlmanacGLONASS_AlmanacSet optionalkeplerianGLONASS_;
            private IeAlmanacECEF_SBAS_AlmanacSet optionalecef_SBAS_Almanac_;

            public byte _choice_2
            {
                get { return _choice_2_; }
                internal set { _choice_2_ = value; }
            }

            public IeAlmanacKeplerianSet OptionalkeplerianAlmanacSet
            {
                get { return optionalkeplerianAlmanacSet_; }
                internal set { optionalkeplerianAlmanacSet_ = value; }
            }

            public IeAlmanacNAV_KeplerianSet OptionalkeplerianNAV_Almanac
            {
                get { return optionalkeplerianNAV_Almanac_; }
                internal set { optionalkeplerianNAV_Almanac_ = value; }
            }

            public IeAlmanacReducedKeplerianSet OptionalkeplerianReducedAlmanac
            {
                get { return optionalkeplerianReducedAlmanac_; }
                internal set { optionalkeplerianReducedAlmanac_ = value; }
            }

            public IeAlmanacMidiAlmanacSet OptionalkeplerianMidiAlmanac
            {
                get { return optionalkeplerianMidiAlmanac_; }
                internal set { optionalkeplerianMidiAlmanac_ = value; }
            }

            public IeAlmanacGLONASS_AlmanacSet OptionalkeplerianGLONASS
            {
                get { return optionalkeplerianGLONASS_; }
                internal set { optionalkeplerianGLONASS_ = value; }
            }

            public IeAlmanacECEF_SBAS_AlmanacSet Optionalecef_SBAS_Almanac
            {
                get { return optionalecef_SBAS_Almanac_; }
                internal set { optionalecef_SBAS_Almanac_ = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                switch (_choice_2)
                {
                    case 0:
                        IeAlmanacKeplerianSet optionalkeplerianAlmanacSet = new IeAlmanacKeplerianSet();
                        optionalkeplerianAlmanacSet.Decode(frame, cursor, context);
                        OptionalkeplerianAlmanacSet = optionalkeplerianAlmanacSet;
                        break;
                    case 1:
                        IeAlmanacNAV_KeplerianSet optionalkeplerianNAV_Almanac = new IeAlmanacNAV_KeplerianSet();
                        optionalkeplerianNAV_Almanac.Decode(frame, cursor, context);
                        OptionalkeplerianNAV_Almanac = optionalkeplerianNAV_Almanac;
                        break;
                    case 2:
                        IeAlmanacReducedKeplerianSet optionalkeplerianReducedAlmanac = new IeAlmanacReducedKeplerianSet();
                        optionalkeplerianReducedAlmanac.Decode(frame, cursor, context);
                        OptionalkeplerianReducedAlmanac = optionalkeplerianReducedAlmanac;
                        break;
                    case 3:
                        IeAlmanacMidiAlmanacSet optionalkeplerianMidiAlmanac = new IeAlmanacMidiAlmanacSet();
                        optionalkeplerianMidiAlmanac.Decode(frame, cursor, context);
                        OptionalkeplerianMidiAlmanac = optionalkeplerianMidiAlmanac;
                        break;
                    case 4:
                        IeAlmanacGLONASS_AlmanacSet optionalkeplerianGLONASS = new IeAlmanacGLONASS_AlmanacSet();
                        optionalkeplerianGLONASS.Decode(frame, cursor, context);
                        OptionalkeplerianGLONASS = optionalkeplerianGLONASS;
                        break;
                    case 5:
                        IeAlmanacECEF_SBAS_AlmanacSet optionalecef_SBAS_Almanac = new IeAlmanacECEF_SBAS_AlmanacSet();
                        optionalecef_SBAS_Almanac.Decode(frame, cursor, context);
                        Optionalecef_SBAS_Almanac = optionalecef_SBAS_Almanac;
                        break;
                    default:
                        break;
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtendedScope
        {
            private byte _choice_3_;
            private IeAsn1PerSemiConstrainedWholeNumber numberOfExtendedBytes_;

            public byte _choice_3
            {
                get { return _choice_3_; }
                internal set { _choice_3_ = value; }
            }

            public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
            {
                get { return numberOfExtendedBytes_; }
                internal set { numberOfExtendedBytes_ = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_3 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
                IeAsn1PerSemiConstrainedWholeNumber numberOfExtendedBytes = new IeAsn1PerSemiConstrainedWholeNumber();
                numberOfExtendedBytes.Decode(frame, cursor, context);
                NumberOfExtendedBytes = numberOfExtendedBytes;
                cursor.PushBitLimit((8 * NumberOfExtendedBytes.value));
                try
                {
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
        }
    }
}
