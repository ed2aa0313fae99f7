using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;

using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeLoggedMeasInfo_FDD
{
    
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
    {
        get;
        internal set;
    }
    
    public ushort relativeTimeStamp
    {
        get;
        internal set;
    }
    
    public IeLoggedMeasServingCellMeas_FDD loggedMeasServingCellMeas
    {
        get;
        internal set;
    }
    
    public IeLoggedMeasIntrafreqNeighbourList_FDD OptionalloggedMeasIntrafreqNeighbourList
    {
        get;
        internal set;
    }
    
    public IeLoggedMeasInterfreqList_FDD OptionalloggedMeasInterfreqList
    {
        get;
        internal set;
    }
    
    public IeLoggedMeasInterRATNeighbourMeas OptionalloggedMeasInterRATNeighbourMeas
    {
        get;
        internal set;
    }
    
    public IeLoggedMeasLocationInfo OptionalloggedMeasLocationInfo
    {
        get;
        internal set;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        _BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
        this.BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
        
        relativeTimeStamp = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13);

        IeLoggedMeasServingCellMeas_FDD _loggedMeasServingCellMeas = new IeLoggedMeasServingCellMeas_FDD();
        _loggedMeasServingCellMeas.Decode(frame, cursor, context);
        this.loggedMeasServingCellMeas = _loggedMeasServingCellMeas;

        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IeLoggedMeasIntrafreqNeighbourList_FDD _OptionalloggedMeasIntrafreqNeighbourList = new IeLoggedMeasIntrafreqNeighbourList_FDD();
            _OptionalloggedMeasIntrafreqNeighbourList.Decode(frame, cursor, context);
            this.OptionalloggedMeasIntrafreqNeighbourList = _OptionalloggedMeasIntrafreqNeighbourList;
        }
        
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            IeLoggedMeasInterfreqList_FDD _OptionalloggedMeasInterfreqList = new IeLoggedMeasInterfreqList_FDD();
            _OptionalloggedMeasInterfreqList.Decode(frame, cursor, context);
            this.OptionalloggedMeasInterfreqList = _OptionalloggedMeasInterfreqList;
        }
        
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
            IeLoggedMeasInterRATNeighbourMeas _OptionalloggedMeasInterRATNeighbourMeas = new IeLoggedMeasInterRATNeighbourMeas();
            _OptionalloggedMeasInterRATNeighbourMeas.Decode(frame, cursor, context);
            this.OptionalloggedMeasInterRATNeighbourMeas = _OptionalloggedMeasInterRATNeighbourMeas;
        }
        
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
        {
            IeLoggedMeasLocationInfo _OptionalloggedMeasLocationInfo = new IeLoggedMeasLocationInfo();
            _OptionalloggedMeasLocationInfo.Decode(frame, cursor, context);
            this.OptionalloggedMeasLocationInfo = _OptionalloggedMeasLocationInfo;
        }      
    }
}
}
