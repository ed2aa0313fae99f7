#pragma warning disable 1591

namespace NORRIRA.Equipment.Datang.Port
{
    using System;
    using System.Collections;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Datang;
    using NORRIRA.Equipment.Datang.Message;
    using NORRIRA.IdentityRepository;
    
    internal class DatangLogMessage 
    {

        private ArrayList segments; /* holds message segments*/
 
        private byte msgSeq;         /* message sequence number*/

        public DatangLogMessage()
        {
            this.segments = new ArrayList();
        }

        public Data GetMessage
        {
            get {
                return this.GetTheActualMessage();
            }
        }

        /*
        * Method: AddSegmentToMessage()
        * Input: Segment
        * Output: None
        * Note: This method adds segment to the segment arraylist.
        */
        public void AddSegmentToMessage(DatangLogSegment segment)
        {
            this.segments.Add(segment);
        }
 
        /*
        * Method: IsMessageComplete()
        * Input: Message sequence number, number of segments
        * Output: Boolean value
        * Note: This method decides if all segments of a message has been received.
        */
        public bool IsMessageComplete(byte msgSeq, byte nofSegments)
        {
            byte tmp = 0;
            
            foreach (DatangLogSegment segment in this.segments)
            {
                if (segment.MessageNumber == msgSeq)
                {
                    tmp++;
                }
            }
            
            if (nofSegments == tmp)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /*
        * Method: GetTheActualMessage()
        * Input: None
        * Output: Data
        * Note: This method collects the actual message from the segments of a message.
        */
        private Data GetTheActualMessage()
        {
            Data returnValue = new Data();

            ArrayList itemsToRemove = new ArrayList();

            for (int i = 0; i < this.segments.Count; i++)
            {
                if (i == 0)
                {
                    this.msgSeq = ((DatangLogSegment)this.segments[i]).MessageNumber;
                }

                if (((DatangLogSegment)this.segments[i]).MessageNumber != msgSeq)
                {
                    continue;
                }
                
                returnValue.AddData(((DatangLogSegment)this.segments[i]).Message);
                itemsToRemove.Add(i);
            }
            
            for (int k = itemsToRemove.Count - 1; k >= 0; k--)
            {
                this.segments.RemoveAt((int)itemsToRemove[k]);
            }
            
            return returnValue;
        }
    }
}
