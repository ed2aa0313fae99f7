namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;

    #region IE LocationType
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLocationType
    {
        public byte Length { get; internal set; }
        public byte Context { get; internal set; }
        public byte Primitiv { get; internal set; }
        public byte Number { get; internal set; }
        public IeLocationEstimateType OptionallocationEstimateType { get; internal set; }
        public IeDeferredLocationEventType OptionaldeferredLocationEventType { get; internal set; }
        /// <summary>
        /// Decode this message
        /// </summary>
        /// <param name="frame">The frame containing the PDU</param>
        /// <param name="cursor">Current bit position</param>
        /// <param name="context">Decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Octet Length
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(Length * 8);
            try
            {
                Context = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                Primitiv = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Number = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                switch (Number)
                {
                    case (0):
                        IeLocationEstimateType IeLocationEstimateType1 = new IeLocationEstimateType();
                        IeLocationEstimateType1.Decode(frame, cursor, context);
                        OptionallocationEstimateType = IeLocationEstimateType1;
                        break;
                    case (1):
                        IeDeferredLocationEventType IeDeferredLocationEventType1 = new IeDeferredLocationEventType();
                        IeDeferredLocationEventType1.Decode(frame, cursor, context);
                        OptionaldeferredLocationEventType = IeDeferredLocationEventType1;
                        break;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
    #endregion IE LocationType
}
