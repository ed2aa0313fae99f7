namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMacRachPduHeader
    {
        private ReadOnlyCollection<IeMacRachRar> m_macRachRars;
        private IeMacRachEtRapidSubHeader m_rachEtRapidSubHeader;
        private ReadOnlyCollection<IeMacRachEtrrbiSubHeader> m_optionalMacRachEtrrbiSubHeaders;

        public IeMacRachEtRapidSubHeader RachEtRapidSubHeader
        {
            get
            {
                return m_rachEtRapidSubHeader;
            }
            internal set
            {
                m_rachEtRapidSubHeader = value;
            }
        }

        public ReadOnlyCollection<IeMacRachEtrrbiSubHeader> OptionalMacRachEtrrbiSubHeaders
        {
            get
            {
                return m_optionalMacRachEtrrbiSubHeaders;
            }
            internal set
            {
                m_optionalMacRachEtrrbiSubHeaders = value;
            }
        }

        public ReadOnlyCollection<IeMacRachRar> MacRachRars
        {
            get
            {
                if (m_macRachRars == null)
                {
                    m_macRachRars = new ReadOnlyCollection<IeMacRachRar>(new List<IeMacRachRar>());
                }
                return m_macRachRars;
            }
            internal set
            {
                m_macRachRars = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeMacRachEtRapidSubHeader rapidSubHeader = new IeMacRachEtRapidSubHeader();
            rapidSubHeader.Decode(frame, cursor, context);
            RachEtRapidSubHeader = rapidSubHeader;
            if (rapidSubHeader.E == 1)
            {
                bool extension = true;
                List<IeMacRachEtrrbiSubHeader> subHeaders = new List<IeMacRachEtrrbiSubHeader>();
                while (extension)
                {
                    IeMacRachEtrrbiSubHeader subHeader = new IeMacRachEtrrbiSubHeader();
                    subHeader.Decode(frame, cursor, context);
                    subHeaders.Add(subHeader);
                    extension = (subHeader.E == 1);
                }
                OptionalMacRachEtrrbiSubHeaders = subHeaders.AsReadOnly();
            }
            List<IeMacRachRar> rars = new List<IeMacRachRar>();
            while (cursor.BitsLeft >= 48)
            {
                IeMacRachRar rar = new IeMacRachRar();
                rar.Decode(frame, cursor, context);
                rars.Add(rar);
            }
            MacRachRars = rars.AsReadOnly();
        }

        public IeMacRachPduHeader()
        {
        }
    }
}
