using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3

{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedMeasInfo_TDD128
    {




        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public UInt16 relativeTimeStamp
        {
            get;
            internal set;
        }

        public IeLoggedMeasServingCellMeas_TDD128 loggedMeasServingCellMeas
        {
            get;
            internal set;
        }
        public IeLoggedMeasIntrafreqNeighbourMeasList_TDD128 OptionalloggedMeasIntrafreqNeighbourList
        {
            get;
            internal set;
        }

        public IeLoggedMeasInterfreqList_TDD128 OptionalloggedMeasInterfreqList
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

            IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            {
                tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            }
            this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
            {
                Int32 temprelativeTimeStamp = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13);
                this.relativeTimeStamp = (UInt16)temprelativeTimeStamp;
            }

            IeLoggedMeasServingCellMeas_TDD128 temploggedMeasServingCellMeas = new IeLoggedMeasServingCellMeas_TDD128();
            {
                temploggedMeasServingCellMeas.Decode(frame, cursor, context);
            }
            this.loggedMeasServingCellMeas = temploggedMeasServingCellMeas;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeLoggedMeasIntrafreqNeighbourMeasList_TDD128 tempOptionalloggedMeasIntrafreqNeighbourList = new IeLoggedMeasIntrafreqNeighbourMeasList_TDD128();
                {
                    tempOptionalloggedMeasIntrafreqNeighbourList.Decode(frame, cursor, context);
                }
                this.OptionalloggedMeasIntrafreqNeighbourList = tempOptionalloggedMeasIntrafreqNeighbourList;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeLoggedMeasInterfreqList_TDD128 tempOptionalloggedMeasInterfreqList = new IeLoggedMeasInterfreqList_TDD128();
                {
                    tempOptionalloggedMeasInterfreqList.Decode(frame, cursor, context);
                }
                this.OptionalloggedMeasInterfreqList = tempOptionalloggedMeasInterfreqList;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeLoggedMeasInterRATNeighbourMeas tempOptionalloggedMeasInterRATNeighbourMeas = new IeLoggedMeasInterRATNeighbourMeas();
                {
                    tempOptionalloggedMeasInterRATNeighbourMeas.Decode(frame, cursor, context);
                }
                this.OptionalloggedMeasInterRATNeighbourMeas = tempOptionalloggedMeasInterRATNeighbourMeas;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeLoggedMeasLocationInfo tempOptionalloggedMeasLocationInfo = new IeLoggedMeasLocationInfo();
                {
                    tempOptionalloggedMeasLocationInfo.Decode(frame, cursor, context);
                }
                this.OptionalloggedMeasLocationInfo = tempOptionalloggedMeasLocationInfo;
            }
        }



    }
}
