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
    /// <para><strong>NORRIRA name:</strong> PH AMR Codec DL Report</para>
    /// </summary>
    [DisplayName("PH AMR Codec DL Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)37158)]
    [MessagePath("Debug;Mode Reports;BraneNia")]
    [ParentMessage(497, typeof(TvpMessage))]
    [Serializable]
    public class TvpPhBlockReportSagemDl : TvpMessage
    {
        //message's structures
        private IeBlockQualityTchAmrDlBase ama = default(IeBlockQualityTchAmrDlBase);
        private IeBlockQualityFrameNr amb = default(IeBlockQualityFrameNr);
        private IeBlockQualityNativeFrameNr amc = default(IeBlockQualityNativeFrameNr);
        private IeBlockQualityTchAmrCmi amd = default(IeBlockQualityTchAmrCmi);
        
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (TvpPhBlockReportSagemDl));
        }
        
        /// <summary>
        /// Creates a message object without initialization with decoded data.
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="data">Frame data.</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpPhBlockReportSagemDl(identity, data);
        }
        
        ///<summary>
        /// Constructor of the TvpPhBlockReportSagemDl. <p>
        /// used for messages creation
        ///</summary>
        protected TvpPhBlockReportSagemDl(MessageIdentity identity, Frame data): base(identity, data)
        {}
        
        public IeBlockQualityTchAmrDlBase OptionalbqTchAmrBase { 
            get { return ama; } 
            internal set { ama = value; }
        }
        
        public IeBlockQualityFrameNr OptionalFrameNumber { 
            get { return amb; } 
            internal set { amb = value; }
        }
        
        public IeBlockQualityNativeFrameNr OptionalbqNativeFrameNr { 
            get { return amc; } 
            internal set { amc = value; }
        }
        
        public IeBlockQualityTchAmrCmi OptionalbqTchAmrDlCmi { 
            get { return amd; } 
            internal set { amd = value; }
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
                        IeBlockQualityTchAmrDlBase bqTchAmrBase = new IeBlockQualityTchAmrDlBase();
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
                if (OptionalbqTchAmrDlCmi == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 21))
                    {
                        IeBlockQualityTchAmrCmi bqTchAmrDlCmi = new IeBlockQualityTchAmrCmi();
                        bqTchAmrDlCmi.Decode(frame, cursor, context);
                        OptionalbqTchAmrDlCmi = bqTchAmrDlCmi;
                        continue;
                    }
                }
                
                decodingUnsuccessful = true;
            }
        }
    }
}
