using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IePredefinedConfigStatusList
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePredefinedConfigStatusList
    {
        ReadOnlyCollection<IePredefinedConfigStatusInfo> m__sequence_1 = null;
        public ReadOnlyCollection<IePredefinedConfigStatusInfo> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IePredefinedConfigStatusInfo>(new List<IePredefinedConfigStatusInfo>());
                }

                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        { 
            int length_1=16; 
                
            List<IePredefinedConfigStatusInfo> varsequenceoftemp_1 = new List<IePredefinedConfigStatusInfo>(length_1);
            for (int i = 0; i < (length_1); i++)
            {
                IePredefinedConfigStatusInfo vardec = new IePredefinedConfigStatusInfo();
                vardec.Decode(frame, cursor, context);
                varsequenceoftemp_1.Add(vardec);
            }
            this._sequence_1 = new ReadOnlyCollection<IePredefinedConfigStatusInfo>(varsequenceoftemp_1);
        }
    }
    #endregion IePredefinedConfigStatusList
}
