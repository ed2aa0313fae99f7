using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using NORRIRA.Core;

  

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeMeasuredResultsOnRACH_v7g0ext
    {       
        #region Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDeltaRSCPPerCell OptionalcurrentCell_DeltaRSCP { get; internal set; }
        public IeMonitoredCellRACH_List_v7g0ext OptionalmonitoredCellRACH_List_v7g0ext { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap IeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            IeAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = IeAsn1OptionalBitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDeltaRSCPPerCell value = new IeDeltaRSCPPerCell();
                value.Decode(frame, cursor, context);
                this.OptionalcurrentCell_DeltaRSCP = value;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeMonitoredCellRACH_List_v7g0ext value2 = new IeMonitoredCellRACH_List_v7g0ext();
                value2.Decode(frame, cursor, context);
                this.OptionalmonitoredCellRACH_List_v7g0ext = value2;
            }
        }
    }
}
