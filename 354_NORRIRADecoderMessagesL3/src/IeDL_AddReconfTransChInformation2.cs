using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using NORRIRA.Core;

  

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeDL_AddReconfTransChInformation2
    {
        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public DL_TrCH_Type dl_TransportChannelType { get; internal set; }
        public IeTransportChannelIdentity transportChannelIdentity { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public IeTransportFormatSet Optionalexplicit_config { get; internal set; }
        public IeUL_TransportChannelIdentity OptionalsameAsULTrCH { get; internal set; }
        public IeQualityTarget OptionalqualityTarget { get; internal set; }
        #endregion
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap IeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            IeAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = IeAsn1OptionalBitmap;
            int num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.dl_TransportChannelType = (DL_TrCH_Type)num;
            IeTransportChannelIdentity value = new IeTransportChannelIdentity();
            value.Decode(frame, cursor, context);
            this.transportChannelIdentity = value;
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case 0:
                    {
                        IeTransportFormatSet value2 = new IeTransportFormatSet();
                        value2.Decode(frame, cursor, context);
                        this.Optionalexplicit_config = value2;
                        break;
                    }
                case 1:
                    {
                        IeUL_TransportChannelIdentity value3 = new IeUL_TransportChannelIdentity();
                        value3.Decode(frame, cursor, context);
                        this.OptionalsameAsULTrCH = value3;
                        break;
                    }
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeQualityTarget value4 = new IeQualityTarget();
                value4.Decode(frame, cursor, context);
                this.OptionalqualityTarget = value4;
            }
        }
    }
}
