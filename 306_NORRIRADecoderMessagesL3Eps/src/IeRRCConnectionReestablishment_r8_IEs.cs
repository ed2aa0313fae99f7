namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionReestablishment_r8_IEs
    {
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        private IeRadioResourceConfigDedicated radioResourceConfigDedicatedField;
        private IeNextHopChainingCount nextHopChainingCountField;
        private IeRRCConnectionReestablishment_v8a0_IEs nonCriticalExtensionField;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.bitmapOfOptionalFlags;
            }

            internal set
            {
                this.bitmapOfOptionalFlags = value;
            }
        }

        public IeRadioResourceConfigDedicated radioResourceConfigDedicated
        {
            get
            {
                return this.radioResourceConfigDedicatedField;
            }

            internal set
            {
                this.radioResourceConfigDedicatedField = value;
            }
        }

        public IeNextHopChainingCount nextHopChainingCount
        {
            get
            {
                return this.nextHopChainingCountField;
            }

            internal set
            {
                this.nextHopChainingCountField = value;
            }
        }

        public IeRRCConnectionReestablishment_v8a0_IEs OptionalnonCriticalExtension
        {
            get
            {
                return this.nonCriticalExtensionField;
            }

            internal set
            {
                this.nonCriticalExtensionField = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            IeRadioResourceConfigDedicated radioResourceConfigDedicated = new IeRadioResourceConfigDedicated();
            radioResourceConfigDedicated.Decode(frame, cursor, context);
            this.radioResourceConfigDedicated = radioResourceConfigDedicated;
            IeNextHopChainingCount nextHopChainingCount = new IeNextHopChainingCount();
            nextHopChainingCount.Decode(frame, cursor, context);
            this.nextHopChainingCount = nextHopChainingCount;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeRRCConnectionReestablishment_v8a0_IEs nonCriticalExtension = new IeRRCConnectionReestablishment_v8a0_IEs();
                nonCriticalExtension.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtension = nonCriticalExtension;
            }
        }
    }
}
