namespace NORRIRA.Decoder.Messages.Tup 

{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Linq.Expressions;

    using NORRIRA.Decoder.Framework;
    using DM = NORRIRA.DataModel;
    using NORRIRA.DataModel;
    using Repository = NORRIRA.IdentityRepository;




    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeScanSettingsCurrent
    {

        #region Attributes

        private byte length;
        private byte identifyCell;
        private UInt32 delayTime;
        private byte numberOfSamples;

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
            Length = frame.Data.ToByteBigEndian(cursor);
            IdentifyCell = frame.Data.ToByteBigEndian(cursor);
            DelayTime = frame.Data.ToUInt32BigEndian(cursor, 32);
            NumberOfSamples = frame.Data.ToByteBigEndian(cursor);
        }

        #endregion

        #region Constructors

        public IeScanSettingsCurrent()
        {
        }

        #endregion
    }
}
