using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeP2_MbmsInformation
    {
        private ReadOnlyCollection<SpecificMbmsChannelParametersElement> m_specificMbmsChannelParameters;

		#region Properties

        public IeMbmsSessionList preNotifications
        { 
            get; 
            internal set; 
        }

        public IeMbmsSessionList OptionalsharedMbmsSessionList
        { 
            get; 
            internal set; 
        }

        public ReadOnlyCollection<SpecificMbmsChannelParametersElement> SpecificMbmsChannelParameters
        {
            get
            { 
                if (m_specificMbmsChannelParameters == null)
                {
                    m_specificMbmsChannelParameters = new ReadOnlyCollection<SpecificMbmsChannelParametersElement>(new List<SpecificMbmsChannelParametersElement>());
                }
                return m_specificMbmsChannelParameters; 
            }
            internal set { m_specificMbmsChannelParameters = value; }
        }

		#endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            IeMbmsSessionList info = new IeMbmsSessionList();
            info.Decode(frame, cursor, context);
            preNotifications = info;


            if ( DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeMbmsSessionList info1 = new IeMbmsSessionList();
                info1.Decode(frame, cursor, context);
                OptionalsharedMbmsSessionList = info1;
            }

            List<SpecificMbmsChannelParametersElement> listSpecificMbmsChannelParameters = new List<SpecificMbmsChannelParametersElement>(64);
            for (int i = 0; i < 64 && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); i++)
            {
                SpecificMbmsChannelParametersElement info2 = new SpecificMbmsChannelParametersElement();
                info2.Decode(frame, cursor, context);
                listSpecificMbmsChannelParameters.Add(info2);
            }
            SpecificMbmsChannelParameters = new ReadOnlyCollection<SpecificMbmsChannelParametersElement>(listSpecificMbmsChannelParameters);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class SpecificMbmsChannelParametersElement
        {

			#region Properties

            public IeMbmsChannelParameters mbmsChannelParameters
            { 
                get; 
                internal set; 
            }

            public IeMbmsSessionList specificMbmsSessionList
            { 
                get; 
                internal set; 
            }

			#endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                IeMbmsChannelParameters info = new IeMbmsChannelParameters();
                info.Decode(frame, cursor, context);
                mbmsChannelParameters = info;


                IeMbmsSessionList info1 = new IeMbmsSessionList();
                info1.Decode(frame, cursor, context);
                specificMbmsSessionList = info1;


            }
        }
    }
}
