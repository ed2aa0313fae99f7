using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia {
  #region IeProbeDecoderEventBasics

  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeProbeDecoderEventBasics
  {

    #region Length

    private Byte m_length;
    ///<summary>
    ///Length of IE in bytes
    ///</summary>
    public Byte Length
    {
      get
      {
        return this.m_length;
      }

      internal set
      {
        this.m_length = value;
      }
    }

    #endregion

    #region GroupId

    private UInt16 m_groupId;
    ///<summary>
    ///Group id of event
    ///</summary>
    public UInt16 GroupId
    {
      get
      {
        return this.m_groupId;
      }

      internal set
      {
        this.m_groupId = value;
      }
    }

    #endregion

    #region EventId

    private UInt16 m_eventId;
    ///<summary>
    ///Event ID
    ///</summary>
    public UInt16 EventId
    {
      get
      {
        return this.m_eventId;
      }

      internal set
      {
        this.m_eventId = value;
      }
    }

    #endregion

    #region Contents

    private ReadOnlyCollection<uint> m_contents;
    public ReadOnlyCollection<uint> Contents
    {
      get
      {
        if (m_contents == null)
        {
          m_contents = new ReadOnlyCollection<uint>(new List<uint>());
        }
        return m_contents;
      }

      internal set
      {
        m_contents = value;
      }
    }

    #endregion

    /// <summary>
    /// Decode the data defined by this class. 
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Length < 4 || Length > 84)
			{
        context.AddRangeFaultWarning($"PD[{GetType().Name}] Length is {Length} bytes.The length should be between 4 to 84 bytes.", Length, "Lenght", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			this.GroupId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.EventId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			cursor.PushBitLimit((Length - 4) * 8); // Bit length of ie containing only data elements
			try {
				var lst = new List<UInt32>(20);
				for (int i = 0; i < 20 && cursor.BitsLeft > 31; i++) {
					lst.Add(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32));
				}
				this.Contents = new ReadOnlyCollection<UInt32>(lst);
			}
			finally {
				cursor.PopBitLimit();
			}
		}
	}

	#endregion

}
