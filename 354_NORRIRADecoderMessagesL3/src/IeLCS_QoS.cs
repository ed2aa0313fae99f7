namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;

    #region IE LCS_QoS
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLCS_QoS
    {
        public byte Length { get; internal set; }
        public byte Context { get; internal set; }
        public byte Primitiv { get; internal set; }
        public byte Number { get; internal set; }
        public IeHorizontalAccuracy OptionalhorizontalAccuracy { get; internal set; }
        public IeVerticalCoordinateRequest OptionalverticalCoordinateRequest { get; internal set; }
        public IeVerticalAccuracy OptionalverticalAccuracy { get; internal set; }
        public IeResponseTime OptionalresponseTime { get; internal set; }
        public IeSS_ExtensionContainer OptionalextensionContainer { get; internal set; }
        public IeVelocityRequest OptionalvelocityRequest { get; internal set; }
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
                        IeHorizontalAccuracy IeHorizontalAccuracy1 = new IeHorizontalAccuracy();
                        IeHorizontalAccuracy1.Decode(frame, cursor, context);
                        OptionalhorizontalAccuracy = IeHorizontalAccuracy1;
                        break;
                    case (1):
                        IeVerticalCoordinateRequest IeVerticalCoordinateRequest1 = new IeVerticalCoordinateRequest();
                        IeVerticalCoordinateRequest1.Decode(frame, cursor, context);
                        OptionalverticalCoordinateRequest = IeVerticalCoordinateRequest1;
                        break;
                    case (2):
                        IeVerticalAccuracy IeVerticalAccuracy1 = new IeVerticalAccuracy();
                        IeVerticalAccuracy1.Decode(frame, cursor, context);
                        OptionalverticalAccuracy = IeVerticalAccuracy1;
                        break;
                    case (3):
                        IeResponseTime IeResponseTime1 = new IeResponseTime();
                        IeResponseTime1.Decode(frame, cursor, context);
                        OptionalresponseTime = IeResponseTime1;
                        break;
                    case (4):
                        IeSS_ExtensionContainer IeSS_ExtensionContainer1 = new IeSS_ExtensionContainer();
                        IeSS_ExtensionContainer1.Decode(frame, cursor, context);
                        OptionalextensionContainer = IeSS_ExtensionContainer1;
                        break;
                    case (5):
                        IeVelocityRequest IeVelocityRequest1 = new IeVelocityRequest();
                        IeVelocityRequest1.Decode(frame, cursor, context);
                        OptionalvelocityRequest = IeVelocityRequest1;
                        break;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
    #endregion IE LCS_QoS
}
