using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUlSchedulingInformaionArrayItem
    {
        #region Data Member

        private byte _siSent;

        private IeUlSchedulingInformaionArrayItem.TagDataSent _optionalDataSent;

        #endregion
        #region Constructors

        #endregion

        #region Properties

        public byte SiSent
        {
            get
            {
                return this._siSent;
            }
            internal set
            {
                this._siSent = value;
            }
        }

        public IeUlSchedulingInformaionArrayItem.TagDataSent OptionalDataSent
        {
            get
            {
                return this._optionalDataSent;
            }
            internal set
            {
                this._optionalDataSent = value;
            }
        }
        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.PushBitLimit(24);
            try
            {
                this.SiSent = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.SiSent == 1))
                {
                    IeUlSchedulingInformaionArrayItem.TagDataSent OptionalDataSentData = new IeUlSchedulingInformaionArrayItem.TagDataSent();
                    OptionalDataSentData.Decode(frame, cursor, context);
                    this.OptionalDataSent = OptionalDataSentData;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        #endregion

        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagDataSent
        {
            #region Data Member

            private byte _uph;

            private byte _hlid;

            private byte _hlbs;

            private byte _tebs;

            #endregion
            #region Constructors

            #endregion

            #region Properties

            public byte Uph
            {
                get
                {
                    return this._uph;
                }
                internal set
                {
                    this._uph = value;
                }
            }

            public byte Hlid
            {
                get
                {
                    return this._hlid;
                }
                internal set
                {
                    this._hlid = value;
                }
            }

            public byte Hlbs
            {
                get
                {
                    return this._hlbs;
                }
                internal set
                {
                    this._hlbs = value;
                }
            }

            public byte Tebs
            {
                get
                {
                    return this._tebs;
                }
                internal set
                {
                    this._tebs = value;
                }
            }
            #endregion

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Uph = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                cursor.Move(2);
                this.Hlid = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                this.Hlbs = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                this.Tebs = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                cursor.Move(3);
            }
            #endregion
        }
    }
}
