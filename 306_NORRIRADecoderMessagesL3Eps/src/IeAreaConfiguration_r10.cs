namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeAreaConfiguration_r10
    {
        private byte choice;
        private IeCellGlobalIdList_r10 optionalcellGlobalIdList_r10;
        private IeTrackingAreaCodeList_r10 optionaltrackingAreaCodeList_r10;

        public byte _choice_2
        {
            get
            {
                return this.choice;
            }
            internal set
            {
                this.choice = value;
                return;
            }
        }

        public IeCellGlobalIdList_r10 OptionalcellGlobalIdList_r10
        {
            get
            {
                return this.optionalcellGlobalIdList_r10;
            }
            internal set
            {
                this.optionalcellGlobalIdList_r10 = value;
                return;
            }
        }

        public IeTrackingAreaCodeList_r10 OptionaltrackingAreaCodeList_r10
        {
            get
            {
                return this.optionaltrackingAreaCodeList_r10;
            }
            internal set
            {
                this.optionaltrackingAreaCodeList_r10 = value;
                return;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)
            ;
            switch (this._choice_2)
            {
                case 0:
                {
                    IeCellGlobalIdList_r10 cellGlobalIdList = new IeCellGlobalIdList_r10();
                    cellGlobalIdList.Decode(frame, cursor, context);
                    this.OptionalcellGlobalIdList_r10 = cellGlobalIdList;
                    return;
                }
                case 1:
                {
                    IeTrackingAreaCodeList_r10 trackingAreaCodeList = new IeTrackingAreaCodeList_r10();
                    trackingAreaCodeList.Decode(frame, cursor, context);
                    this.OptionaltrackingAreaCodeList_r10 = trackingAreaCodeList;
                    return;
                }
                default:
                {
                    return;
                }
            }
        }
    }
}
