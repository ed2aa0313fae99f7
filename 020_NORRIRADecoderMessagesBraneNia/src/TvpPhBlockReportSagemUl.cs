using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// <para><strong>NORRIRA name:</strong> PH AMR Codec UL Report</para>
    /// </summary>
    [DisplayName("PH AMR Codec UL Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)37157)]
    [MessagePath("Debug;Mode Reports;BraneNia")]
    [ParentMessage(504, typeof(TvpMessage))]
    [Serializable]
    public class TvpPhBlockReportSagemUl : TvpMessage
    {
        //message's structures
        private IeBlockQualityTchAmrUlBase alw = default(IeBlockQualityTchAmrUlBase);
        private IeBlockQualityFrameNr alx = default(IeBlockQualityFrameNr);
        private IeBlockQualityNativeFrameNr aly = default(IeBlockQualityNativeFrameNr);
        private IeBlockQualityTchAmrCmi alz = default(IeBlockQualityTchAmrCmi);
        
        public override bool Internal { get { return true; } }
        
        /// <summary>
        /// Create a message object and initialize it with a decoded data.
        /// </summary>
        /// <param name="manager">Manager which created this message.</param>
        /// <param name="cursor">Decoding cursor.</param>
        /// <param name="data">Message data.</param>
        /// <param name="context">Message identification context.</param>
        protected static Message IdentifyMessage(HierarchyManager manager,
                                               Cursor cursor,
                                               Frame data,
                                               MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (TvpPhBlockReportSagemUl));
        }
        
        /// <summary>
        /// Creates a message object without initialization with decoded data.
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="data">Frame data.</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpPhBlockReportSagemUl(identity, data);
        }
        
        ///<summary>
        /// Constructor of the TvpPhBlockReportSagemUl. <p>
        /// used for messages creation
        ///</summary>
        protected TvpPhBlockReportSagemUl(MessageIdentity identity, Frame data): base(identity, data)
        {}
        
        public IeBlockQualityTchAmrUlBase OptionalbqTchAmrBase { 
            get { return alw; } 
            internal set { alw = value; }
        }
        
        public IeBlockQualityFrameNr OptionalFrameNumber { 
            get { return alx; } 
            internal set { alx = value; }
        }
        
        public IeBlockQualityNativeFrameNr OptionalbqNativeFrameNr { 
            get { return aly; } 
            internal set { aly = value; }
        }
        
        public IeBlockQualityTchAmrCmi OptionalbqTchAmrUlCmi { 
            get { return alz; } 
            internal set { alz = value; }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool decodingUnsuccessful = false;

            while (!decodingUnsuccessful)
            {
                if (OptionalbqTchAmrBase == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
                    {
                        IeBlockQualityTchAmrUlBase bqTchAmrBase = new IeBlockQualityTchAmrUlBase();
                        bqTchAmrBase.Decode(frame, cursor, context);
                        OptionalbqTchAmrBase = bqTchAmrBase;
                        continue;
                    }
                }
                if (OptionalFrameNumber == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10))
                    {
                        IeBlockQualityFrameNr bqFrameNr = new IeBlockQualityFrameNr();
                        bqFrameNr.Decode(frame, cursor, context);
                        OptionalFrameNumber = bqFrameNr;
                        continue;
                    }
                }
                if (OptionalbqNativeFrameNr == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 11))
                    {
                        IeBlockQualityNativeFrameNr bqNativeFrameNr = new IeBlockQualityNativeFrameNr();
                        bqNativeFrameNr.Decode(frame, cursor, context);
                        OptionalbqNativeFrameNr = bqNativeFrameNr;
                        continue;
                    }
                }
                if (OptionalbqTchAmrUlCmi == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 21))
                    {
                        IeBlockQualityTchAmrCmi bqTchAmrUlCmi = new IeBlockQualityTchAmrCmi();
                        bqTchAmrUlCmi.Decode(frame, cursor, context);
                        OptionalbqTchAmrUlCmi = bqTchAmrUlCmi;
                        continue;
                    }
                }

                decodingUnsuccessful = true;
            }
        }
    }
}
