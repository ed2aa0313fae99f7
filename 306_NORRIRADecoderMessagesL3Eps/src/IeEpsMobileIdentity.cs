using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    // Information Element: EPS mobile identity
    public class IeEpsMobileIdentity
    {
        private byte length;
        private IeMobileIdentity_Contents_Oct3 oct3;
        private IeMobileIdentity_BCD optionalImsi;
        private TagGuti optionalGuti;
        private IeMobileIdentity_BCD optionalImei;

        public byte Length
        {
            get { return length; }
            internal set { length = value; }
        }

        public IeMobileIdentity_Contents_Oct3 Oct3
        {
            get { return oct3; }
            internal set { oct3 = value; }
        }

        public IeMobileIdentity_BCD OptionalImsi
        {
            get { return optionalImsi; }
            internal set { optionalImsi = value; }
        }

        public TagGuti OptionalGuti
        {
            get { return optionalGuti; }
            internal set { optionalGuti = value; }
        }

        public IeMobileIdentity_BCD OptionalImei
        {
            get { return optionalImei; }
            internal set { optionalImei = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(Length * 8);

            try
            {
                IeMobileIdentity_Contents_Oct3 ieMobileIdentity = new IeMobileIdentity_Contents_Oct3();
                ieMobileIdentity.Decode(frame, cursor, context);
                Oct3 = ieMobileIdentity;

                switch(Oct3.TypeOfIdentity)
                {
                    case 1:
                        IeMobileIdentity_BCD ieMobileIdentity_BCD = new IeMobileIdentity_BCD();
                        ieMobileIdentity_BCD.Decode(frame, cursor, context, Length, Oct3.FirstFourIdBits);
                        OptionalImsi = ieMobileIdentity_BCD;
                        break;
                    case 6:
                        TagGuti tagGuti = new TagGuti();
                        tagGuti.Decode(frame, cursor, context);
                        OptionalGuti = tagGuti;
                        break;
                    case 3:
                        IeMobileIdentity_BCD ieMobileIdentityImeiBcd = new IeMobileIdentity_BCD();
                        ieMobileIdentityImeiBcd.Decode(frame, cursor, context, Length, Oct3.FirstFourIdBits);
                        OptionalImei = ieMobileIdentityImeiBcd;
                        break;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }

        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagGuti
        {
            private IePlmnIdentity plmnIdentity;
            private ushort mmeGroupId;
            private byte mmeCode;
            private uint mtmsi;

            public IePlmnIdentity PlmnIdentity
            {
                get { return plmnIdentity; }
                internal set { plmnIdentity = value; }
            }

            public ushort MmeGroupId
            {
                get { return mmeGroupId; }
                internal set { mmeGroupId = value; }
            }

            public byte MmeCode
            {
                get { return mmeCode; }
                internal set { mmeCode = value; }
            }

            public uint Mtmsi
            {
                get { return mtmsi; }
                internal set { mtmsi = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IePlmnIdentity ieplmnIdentity = new IePlmnIdentity();
                ieplmnIdentity.Decode(frame, cursor, context);
                PlmnIdentity = ieplmnIdentity;

                MmeGroupId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                MmeCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Mtmsi = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
        }

    }
}
