namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// IeGNSS-GenericAssistanceDataSupport
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeGNSS_GenericAssistanceDataSupport {
        private byte m__sequence_1_size;
        
        private ReadOnlyCollection<IeGNSS_GenericAssistDataSupportElement> m__sequence_1;
        
        public byte _sequence_1_size {
            get {
                return this.m__sequence_1_size;
            }
            internal set {
                this.m__sequence_1_size = value;
            }
        }
        
        public ReadOnlyCollection<IeGNSS_GenericAssistDataSupportElement> _sequence_1 {
            get {
                if ((this.m__sequence_1 == null)) {
                    this.m__sequence_1 = new ReadOnlyCollection<IeGNSS_GenericAssistDataSupportElement>(new List<IeGNSS_GenericAssistDataSupportElement>());
                }
                return this.m__sequence_1;
            }
            internal set {
                this.m__sequence_1 = value;
            }
        }
        
        /// <summary>
        /// Decode IeGNSS-GenericAssistanceDataSupport from frame.
        /// </summary>
        /// <param name="frame">DataFrame instance to decode from.</param>
        /// <param name="cursor">Cursor instance keeps track of next position to read in the frame.</param>
        /// <param name="context">DecoderContext instance contains information for assisting the decoding.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this._sequence_1_size = ((byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))) 
                        + 1));
            int IeGNSS_GenericAssistDataSupportElementTemp6Count = Math.Min(((int)(16)), ((int)(this._sequence_1_size)));
            List<IeGNSS_GenericAssistDataSupportElement> IeGNSS_GenericAssistDataSupportElementTemp6 = new List<IeGNSS_GenericAssistDataSupportElement>(IeGNSS_GenericAssistDataSupportElementTemp6Count);
            for (int i = 0; ((i 
                        < 16) 
                        && (i < this._sequence_1_size)); i = (i + 1)) {
                IeGNSS_GenericAssistDataSupportElement IeGNSS_GenericAssistDataSupportElementTemp7 = new IeGNSS_GenericAssistDataSupportElement();
                IeGNSS_GenericAssistDataSupportElementTemp7.Decode(frame, cursor, context);
                IeGNSS_GenericAssistDataSupportElementTemp6.Add(IeGNSS_GenericAssistDataSupportElementTemp7);
            }
            this._sequence_1 = new ReadOnlyCollection<IeGNSS_GenericAssistDataSupportElement>(IeGNSS_GenericAssistDataSupportElementTemp6);
        }
    }
}
