using System;
using System.Text;
using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// Description of IeWcdmaHsDpcchFrame.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeWcdmaHsDpcchFrame
{
    private IeHsDpcchFrameStatus m_Status5;

    private IeHsDpcchFrameStatus m_Status4;

    private IeHsDpcchFrameStatus m_Status3;

    private IeHsDpcchFrameStatus m_Status2;

    private IeHsDpcchFrameStatus m_Status1;

    private IeCqi m_Cqi3;

    private IeCqi m_Cqi2;

    private IeCqi m_Cqi1;

    private IeCqi m_Cqi5;

    private IeCqi m_Cqi4;

    public IeHsDpcchFrameStatus Status5
    {
        internal set
        {
            this.m_Status5 = value;
        }
        get
        {
            return this.m_Status5;
        }
    }

    public IeHsDpcchFrameStatus Status4
    {
        internal set
        {
            this.m_Status4 = value;
        }
        get
        {
            return this.m_Status4;
        }
    }

    public IeHsDpcchFrameStatus Status3
    {
        internal set
        {
            this.m_Status3 = value;
        }
        get
        {
            return this.m_Status3;
        }
    }

    public IeHsDpcchFrameStatus Status2
    {
        internal set
        {
            this.m_Status2 = value;
        }
        get
        {
            return this.m_Status2;
        }
    }

    public IeHsDpcchFrameStatus Status1
    {
        internal set
        {
            this.m_Status1 = value;
        }
        get
        {
            return this.m_Status1;
        }
    }

    public IeCqi Cqi3
    {
        internal set
        {
            this.m_Cqi3 = value;
        }
        get
        {
            return this.m_Cqi3;
        }
    }

    public IeCqi Cqi2
    {
        internal set
        {
            this.m_Cqi2 = value;
        }
        get
        {
            return this.m_Cqi2;
        }
    }

    public IeCqi Cqi1
    {
        internal set
        {
            this.m_Cqi1 = value;
        }
        get
        {
            return this.m_Cqi1;
        }
    }

    public IeCqi Cqi5
    {
        internal set
        {
            this.m_Cqi5 = value;
        }
        get
        {
            return this.m_Cqi5;
        }
    }

    public IeCqi Cqi4
    {
        internal set
        {
            this.m_Cqi4 = value;
        }
        get
        {
            return this.m_Cqi4;
        }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
cursor.Move(1);
Status5 = new IeHsDpcchFrameStatus();
Status5.Decode(frame, cursor, context);
Status4 = new IeHsDpcchFrameStatus();
Status4.Decode(frame, cursor, context);
Status3 = new IeHsDpcchFrameStatus();
Status3.Decode(frame, cursor, context);
Status2 = new IeHsDpcchFrameStatus();
Status2.Decode(frame, cursor, context);
Status1 = new IeHsDpcchFrameStatus();
Status1.Decode(frame, cursor, context);
cursor.Move(1);
Cqi3 = new IeCqi();
Cqi3.Decode(frame, cursor, context);
Cqi2 = new IeCqi();
Cqi2.Decode(frame, cursor, context);
Cqi1 = new IeCqi();
Cqi1.Decode(frame, cursor, context);
cursor.Move(6);
Cqi5 = new IeCqi();
Cqi5.Decode(frame, cursor, context);
Cqi4 = new IeCqi();
Cqi4.Decode(frame, cursor, context);
}
}
}
