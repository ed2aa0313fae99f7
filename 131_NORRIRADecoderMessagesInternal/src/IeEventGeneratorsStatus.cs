using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility; 

namespace NORRIRA.Decoder.Messages.Internal
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEventGeneratorsStatus
    {
        private ReadOnlyCollection<IeEventGeneratorStatus> m_eventGenerators;
        public ReadOnlyCollection<IeEventGeneratorStatus> EventGenerators
        {
            get
            {
                if (this.m_eventGenerators == null)
                {
                    this.m_eventGenerators = new ReadOnlyCollection<IeEventGeneratorStatus>(new List<IeEventGeneratorStatus>());
                }
                return this.m_eventGenerators;
            }
            internal set
            {
                this.m_eventGenerators = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<IeEventGeneratorStatus> local_event_Generators = new List<IeEventGeneratorStatus>(15);
            for (int i = 0; (i < 15 & cursor.BitsLeft >= 8); i++)
            {
                IeEventGeneratorStatus local_event_Generator = new IeEventGeneratorStatus();
                local_event_Generator.Decode(frame, cursor, context);
                local_event_Generators.Add(local_event_Generator);
            }
            EventGenerators = new ReadOnlyCollection<IeEventGeneratorStatus>(local_event_Generators);
        }
    }
}
