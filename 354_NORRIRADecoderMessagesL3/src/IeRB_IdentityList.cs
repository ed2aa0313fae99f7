namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.Workflow.ComponentModel;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel.Design;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    ///Type: SEQUENCE
    ///Table 10.3.3.36a: RB IDENTITY LIST information element
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRB_IdentityList {
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        private ReadOnlyCollection<IeRB_Identity> m__sequence_1 = null;
        
        /// <summary>
        ///Field ID: IE_CODE_RB_IDENTITY_LIST__SEQUENCE_1
        ///Field Name: SEQUENCE_OF
        ///Type: SEQUENCE_OF
        ///Field Type Type: RB_Identity
        ///Table 10.3.3.36a-4: RB IDENTITY LIST information element
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte _sequence_1_size {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: no description
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public ReadOnlyCollection<IeRB_Identity> _sequence_1 {
            get {
                if (this.m__sequence_1 == null) {
                    this.m__sequence_1 = new ReadOnlyCollection<IeRB_Identity>(new List<IeRB_Identity>());
                }
                return this.m__sequence_1;
            }
            internal set {
                this.m__sequence_1 = value;
            }
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this._sequence_1_size = ((byte)((((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)))  
                        + 1)));
            int _sequence_1_tempCapacity = ((this._sequence_1_size  
                        <= 32)  
                        ? this._sequence_1_size : 32);
            List<IeRB_Identity> _sequence_1_temp = new List<IeRB_Identity>(_sequence_1_tempCapacity);
            for (int _sequence_1_i = 0; _sequence_1_i  
                        < _sequence_1_tempCapacity; _sequence_1_i++) {
                IeRB_Identity _sequence_1_item = new IeRB_Identity();
                _sequence_1_item.Decode(frame, cursor, context);
                _sequence_1_temp.Add(_sequence_1_item);
            }
            this._sequence_1 = new ReadOnlyCollection<IeRB_Identity>(_sequence_1_temp);
        }
    }
}
