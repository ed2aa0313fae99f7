namespace NORRIRA.Decoder.Messages.Pesq
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel; 	//Cursor, DataFrame, DataBitConverter
    using NORRIRA.Decoder.Framework; 	//IDecoder, DecoderContext
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// Class for decoding of message StartPesqVersion2.
    /// </summary>
    /// <remarks>
    /// Description from Source Material:
    /// [description not found]
    /// 
    /// Message type: Non defined UDP message 
    ///  
    /// Cross Reference(s):  
    /// </remarks>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(81, typeof(PesqMessage))]
    [Message((MessageIdentity)12625)]
    [DisplayName("Start AQM Ver. 2")]
    public class StartPesqVersion2 : PesqMessage
    {
        private UInt32 _measurementType;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(StartPesqVersion2));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new StartPesqVersion2(identity, data);
        }

        protected StartPesqVersion2(MessageIdentity identity, Frame data) 
            : base(identity, data) 
        {
        }

        public UInt32 measurementType
        {
            get { return _measurementType; }
            internal set { _measurementType = value; }
        }
        #region IDecodable Members

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            measurementType = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (measurementType > 3) { context.AddRangeFaultWarning("", measurementType, "measurementType", cursor.BitPosition-32, cursor.BitPosition-1); }
        }
        #endregion
    }
}
