namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMobilityFromEUTRACommand_r8_IEs
    {
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        private byte cs_FallbackIndicatorField;
        private byte choice;
        private IeHandover handoverField;
        private IeCellChangeOrder cellChangeOrderField;
        private IeMobilityFromEUTRACommand_v8a0_IEs nonCriticalExtensionField;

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

        public byte cs_FallbackIndicator
        {
            get
            {
                return this.cs_FallbackIndicatorField;
            }

            internal set
            {
                this.cs_FallbackIndicatorField = value;
            }
        }

        public byte _choice_2
        {
            get
            {
                return this.choice;
            }

            internal set
            {
                this.choice = value;
            }
        }

        public IeHandover Optionalhandover
        {
            get
            {
                return this.handoverField;
            }

            internal set
            {
                this.handoverField = value;
            }
        }

        public IeCellChangeOrder OptionalcellChangeOrder
        {
            get
            {
                return this.cellChangeOrderField;
            }

            internal set
            {
                this.cellChangeOrderField = value;
            }
        }

        public IeMobilityFromEUTRACommand_v8a0_IEs OptionalnonCriticalExtension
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
            this.cs_FallbackIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case (byte)0:
                {
                    IeHandover handover = new IeHandover();
                    handover.Decode(frame, cursor, context);
                    this.Optionalhandover = handover;
                    break;
                }

                case (byte)1:
                {
                    IeCellChangeOrder cellChangeOrder = new IeCellChangeOrder();
                    cellChangeOrder.Decode(frame, cursor, context);
                    this.OptionalcellChangeOrder = cellChangeOrder;
                    break;
                }
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMobilityFromEUTRACommand_v8a0_IEs nonCriticalExtension = new IeMobilityFromEUTRACommand_v8a0_IEs();
                nonCriticalExtension.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtension = nonCriticalExtension;
            }
        }
    }
}
