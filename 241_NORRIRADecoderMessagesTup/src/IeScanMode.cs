namespace NORRIRA.Decoder.Messages.Tup 

{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.Linq.Expressions;

    using NORRIRA.Decoder.Framework;
    using DM = NORRIRA.DataModel;
    using NORRIRA.DataModel;
    using Repository = NORRIRA.IdentityRepository;




    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeScanMode
    {

        #region Attributes

        private byte length;
        private byte mode;
        private TagDATA optionalDATA;
        private ReadOnlyCollection<Byte> optionalError;

        #endregion

        #region Properties

        public byte Length
        {
            get
            {
                return this.length;
            }
            internal set
            {
                this.length = value;
            }
        }

        public byte Mode
        {
            get
            {
                return this.mode;
            }
            internal set
            {
                this.mode = value;
            }
        }

        public IeScanMode.TagDATA OptionalDATA
        {
            get
            {
                return this.optionalDATA;
            }
            internal set
            {
                this.optionalDATA = value;
            }
        }

        public ReadOnlyCollection<Byte> OptionalError
        {
            get
            {
                return this.optionalError;
            }
            internal set
            {
                this.optionalError = value;
            }
        }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = frame.Data.ToByteBigEndian(cursor);
            Mode = frame.Data.ToByteBigEndian(cursor);
            if (Length == 7)
            {
                TagDATA ie_dATA = new TagDATA();
                ie_dATA.Decode(frame, cursor, context);
                OptionalDATA = ie_dATA;
                return;
            }
            List<Byte> m_Error = new List<byte>(Math.Max(0, Length - 1 <= ((Int32)255) ? Length - 1 : ((Int32)255)));
            for (var index_Error = 0; index_Error < ((Int32)255) && index_Error < Length - 1; index_Error++)
            {
                m_Error.Add(frame.Data.ToByteBigEndian(cursor));
            }
            OptionalError = new ReadOnlyCollection<Byte>(m_Error);
        }

        #endregion

        #region Constructors

        public IeScanMode()
        {
        }

        #endregion

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagDATA
        {

            #region Attributes

            private byte identifyCell;
            private UInt32 delayTime;
            private byte numberOfSamples;

            #endregion

            #region Properties

            public byte IdentifyCell
            {
                get
                {
                    return this.identifyCell;
                }
                internal set
                {
                    this.identifyCell = value;
                }
            }

            public UInt32 DelayTime
            {
                get
                {
                    return this.delayTime;
                }
                internal set
                {
                    this.delayTime = value;
                }
            }

            public byte NumberOfSamples
            {
                get
                {
                    return this.numberOfSamples;
                }
                internal set
                {
                    this.numberOfSamples = value;
                }
            }

            #endregion

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IdentifyCell = frame.Data.ToByteBigEndian(cursor);
                DelayTime = frame.Data.ToUInt32BigEndian(cursor, 32);
                NumberOfSamples = frame.Data.ToByteBigEndian(cursor);
            }

            #endregion

            #region Constructors

            public TagDATA()
            {
            }

            #endregion
        }
    }
}
