using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// 9.9.3.27	EPS mobility management service type
    /// Defined in  3GPP TS 24.301 version 10.1.0 Release 10
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeEpsMmServiceType
    {

        /// <summary>
        /// 9.9.3.27.1	EPS mobility management service type value
        /// </summary>
        private L3EpsMmServiceTypeValue serviceTypeValue;
        public L3EpsMmServiceTypeValue ServiceTypeValue
        {
            get { return serviceTypeValue; }
            internal set { serviceTypeValue = value; }
        }

        /// <summary>
        /// Decodes message.
        /// </summary>
        /// <param name="frame">Frame containing the data.</param>
        /// <param name="cursor">Current cursor in the frame to start reading data from.</param>
        /// <param name="context">Decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            int serviceTypeValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
           {
                this.ServiceTypeValue = (L3EpsMmServiceTypeValue)serviceTypeValue;
           }
        }
    }
}
