namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.Workflow.ComponentModel;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel.Design;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    ///Type: SEQUENCE
    ///Table 10.3.7.94: TIMESLOT WITH ISCP information element
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTimeslotWithISCP {
        
        /// <summary>
        ///Description: no description
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeTimeslotNumber timeslot {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: no description
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeTimeslotISCP timeslotISCP {
            get;
            internal set;
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeTimeslotNumber timeslotTemp = new IeTimeslotNumber();
            timeslotTemp.Decode(frame, cursor, context);
            this.timeslot = timeslotTemp;
            IeTimeslotISCP timeslotISCPTemp = new IeTimeslotISCP();
            timeslotISCPTemp.Decode(frame, cursor, context);
            this.timeslotISCP = timeslotISCPTemp;
        }
    }
}
