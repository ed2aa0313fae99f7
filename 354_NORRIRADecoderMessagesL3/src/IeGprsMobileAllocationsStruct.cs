using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGprsMobileAllocationsStruct
    {

        private byte _MA_NUMBER;

        private IeGprsMobileAllocation _gprsMobileAllocation;
        public byte MA_NUMBER {
        get { return this._MA_NUMBER; }
        internal set { this._MA_NUMBER = value; } }

        public IeGprsMobileAllocation gprsMobileAllocation {
        get { return this._gprsMobileAllocation; }
        internal set { this._gprsMobileAllocation = value; } }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.MA_NUMBER = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            IeGprsMobileAllocation ie_gprsMobileAllocation = new IeGprsMobileAllocation();
            ie_gprsMobileAllocation.Decode(frame, cursor, context);
            this.gprsMobileAllocation = ie_gprsMobileAllocation;
        }
    }
}
