namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    #region IeTCAI_GetSoftwareVersion

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTCAI_GetSoftwareVersion
    {
        private ReadOnlyCollection<IeTCAI_GetSoftwareVersion.ContentsElement> m_contents;
        
        private byte m_processorType;
        
        #region Properties
        
        public ReadOnlyCollection<IeTCAI_GetSoftwareVersion.ContentsElement> Contents
        {
            get
            {
                if ((this.m_contents == null))
                {
                    this.m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
                }
                return this.m_contents;
            }
            internal set
            {
                this.m_contents = value;
            }
        }
        
        public byte processorType
        {
            get
            {
                return this.m_processorType;
            }
            internal set
            {
                this.m_processorType = value;
            }
        }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.PushBitLimit(560);

            try
            {
                List<IeTCAI_GetSoftwareVersion.ContentsElement> iel = new List<ContentsElement>(70);
                for (int i = 0; i < 70 && cursor.BitsLeft > 7; i++)
                {
                    IeTCAI_GetSoftwareVersion.ContentsElement iec = new ContentsElement();
                    iec.Decode(frame, cursor, context);
                    iel.Add(iec);
                    
                }

                this.Contents = new ReadOnlyCollection<ContentsElement>(iel);
            }
            finally
            {
                cursor.PopBitLimit();
            }

            this.processorType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        #endregion
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ContentsElement
        {
            private byte m_softwareVersionStr;
            
            private IeConsumeAllBits m_optionaltemp1;

            #region Properties
            
            public byte softwareVersionStr
            {
                get
                {
                    return this.m_softwareVersionStr;
                }
                internal set
                {
                    this.m_softwareVersionStr = value;
                }
            }
            
            public IeConsumeAllBits Optionaltemp1
            {
                get
                {
                    return this.m_optionaltemp1;
                }
                internal set
                {
                    this.m_optionaltemp1 = value;
                }
            }

            #endregion

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.softwareVersionStr = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((this.softwareVersionStr == 0))
                {
                    IeConsumeAllBits iel = new IeConsumeAllBits();
                    iel.Decode(frame, cursor, context);
                    this.Optionaltemp1 = iel;
                }
            }
            
            #endregion
        }
    }

    #endregion
}
