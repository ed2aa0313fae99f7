using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// Description of IeRLC_Message.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRLC_Message
{
    /// <summary>
    /// ArrayDefault Description of BearerThroughput_Array.
    /// </summary>
    private System.Collections.ObjectModel.ReadOnlyCollection<IeBearerThroughputInfo> m_bearerThroughput_Array;

    /// <summary>
    /// Description of timeStamp.
    /// </summary>
    private uint m_timeStamp;

    /// <summary>
    /// Description of Property.
    /// </summary>
    public uint timeStamp
    {
        internal set
        {
            this.m_timeStamp = value;
        }
        get
        {
            return this.m_timeStamp;
        }
    }

    /// <summary>
    /// ArrayDefault Description of Property.
    /// </summary>
    public System.Collections.ObjectModel.ReadOnlyCollection<IeBearerThroughputInfo> BearerThroughput_Array
    {
        internal set
        {
            this.m_bearerThroughput_Array = value;
        }
        get
        {
            if ((this.m_bearerThroughput_Array == null))
            {
                this.m_bearerThroughput_Array = new System.Collections.ObjectModel.ReadOnlyCollection<IeBearerThroughputInfo>(new System.Collections.Generic.List<IeBearerThroughputInfo>());
            }
            return this.m_bearerThroughput_Array;
        }
    }

    /// <summary>
    /// Description of Decode.
    /// </summary>
    /// <param name="frame">Description of frame.</param>
    /// <param name="cursor">Description of cursor.</param>
    /// <param name="context">Description of context.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
this.timeStamp = frame.Data.ToUInt32BigEndian(cursor, 32);
System.Collections.Generic.List<IeBearerThroughputInfo> BearerThroughput_ArrayList = new System.Collections.Generic.List<IeBearerThroughputInfo>(32);
int i = 0;
while (true)
{
if ((i >= 32))
{
break;
}
if ((cursor.BitsLeft < 48))
{
break;
}
IeBearerThroughputInfo BearerThroughput_Array_newElement = new IeBearerThroughputInfo();
BearerThroughput_Array_newElement.Decode(frame, cursor, context);
BearerThroughput_ArrayList.Add(BearerThroughput_Array_newElement);
i++;
}
this.BearerThroughput_Array = new System.Collections.ObjectModel.ReadOnlyCollection<IeBearerThroughputInfo>(BearerThroughput_ArrayList);
}
}
}
