namespace NORRIRA.Decoder.Messages.Nokia {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using Framework = NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    /// <summary>
    /// Unhandled FTD Blocks Array
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNokiaUnhandledFtdBlockArray {
        private ReadOnlyCollection<UnhandledElement> m_unhandled;

        /// <summary>
        /// Temporary implementation for Unsupported FTD blocks.
        /// </summary>
        public ReadOnlyCollection<UnhandledElement> Unhandled {
            get {
                if ((this.m_unhandled == null)) {
                    this.m_unhandled = new ReadOnlyCollection<UnhandledElement>(new List<UnhandledElement>());
                }
                return this.m_unhandled;
            }
            internal set {
                this.m_unhandled = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context) {
            List<UnhandledElement> tempList = new List<UnhandledElement>(100);
            int index = 0;
            while ((index < 100)) {
                if ((cursor.BitsLeft < 32)) {
                    break;
                }
                UnhandledElement unhandledfddMessageBody = new UnhandledElement();
                unhandledfddMessageBody.Decode(frame, cursor, context);
                tempList.Add(unhandledfddMessageBody);
                index++;
            }
            this.Unhandled = new ReadOnlyCollection<UnhandledElement>(tempList);
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class UnhandledElement {
            private ushort m_iei;

            private IeNokiaFtdDummy m_dummy;

            public ushort IEI {
                get {
                    return m_iei;
                }
                internal set {
                    m_iei = value;
                }
            }

            public IeNokiaFtdDummy dummy {
                get {
                    return m_dummy;
                }
                internal set {
                    m_dummy = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context) {
                IEI = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                IeNokiaFtdDummy dec = new IeNokiaFtdDummy();
                dec.Decode(frame, cursor, context);
                dummy = dec;
            }
        }
    }
}
