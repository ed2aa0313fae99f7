using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpGUTI
    {
        private IeMobileIdentity_Contents_Oct3 octet3;

        private TagGUTI optionalGuti;

        private IeMobileIdentity_BCD optionalImsi;

        public IeMobileIdentity_Contents_Oct3 oct3
        {
            get
            {
                return octet3;
            }
            internal set
            {
                octet3 = value;
            }
        }

        public TagGUTI OptionalGUTI
        {
            get
            {
                return optionalGuti;
            }
            internal set
            {
                optionalGuti = value;
            }
        }

        public IeMobileIdentity_BCD OptionalIMSI
        {
            get
            {
                return optionalImsi;
            }
            internal set
            {
                optionalImsi = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeMobileIdentity_Contents_Oct3 contentsOct3 = new IeMobileIdentity_Contents_Oct3();
            contentsOct3.Decode(frame, cursor, context);
            oct3 = contentsOct3;
            byte typeOfIdentity = oct3.TypeOfIdentity;
            switch (typeOfIdentity)
            {
            case 6:
                TagGUTI guti = new TagGUTI();
                guti.Decode(frame, cursor, context);
                OptionalGUTI = guti;
                return;
            case 1:
                IeMobileIdentity_BCD imsi = new IeMobileIdentity_BCD();
                imsi.Decode(frame, cursor, context, ((byte)(10)), oct3.FirstFourIdBits);
                OptionalIMSI = imsi;
                return;
            default:
                return;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagGUTI
        {
            private IePlmnIdentity plmnIdentity;

            private ushort mmeGroupId;

            private byte mmeCode;

            private uint mTmsi;

            public IePlmnIdentity plmnId
            {
                get
                {
                    return plmnIdentity;
                }
                internal set
                {
                    plmnIdentity = value;
                }
            }

            public ushort MMEGroupID
            {
                get
                {
                    return mmeGroupId;
                }
                internal set
                {
                    mmeGroupId = value;
                }
            }

            public byte MMECode
            {
                get
                {
                    return mmeCode;
                }
                internal set
                {
                    mmeCode = value;
                }
            }

            public uint M_TMSI
            {
                get
                {
                    return mTmsi;
                }
                internal set
                {
                    mTmsi = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IePlmnIdentity plmn = new IePlmnIdentity();
                plmn.Decode(frame, cursor, context);
                plmnId = plmn;
                MMEGroupID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                MMECode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                M_TMSI = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
        }
    }
}
