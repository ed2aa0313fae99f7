using System;
using System.Text;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

// The file must use space for indentation, view the document in something that changes tabs to space.
namespace NORRIRA.Decoder.Messages.Internal
{
  /// <summary>
  ///   Serializable class, generated from mainpackage.
  /// </summary>
  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeEventGeneratorStatus
  {
    /// <summary>
    ///   Member variable.
    /// </summary>
    private ReadOnlyCollection<byte> m_status;
    
    /// <summary>
    ///   Member variable.
    /// </summary>
    private uint m_EventGeneratorId;
    
    /// <summary>
    ///   Member variable.
    /// </summary>
    private ushort m_Length;
    
    
    
    /// <summary>
    ///   EventGeneratorId Property from package MainPackage.
    /// </summary>
    public uint EventGeneratorId
    {
      get
      {
        return this.m_EventGeneratorId;
      }
      internal set
      {
        this.m_EventGeneratorId = value;
      }
    }
    
    
    
    /// <summary>
    ///   Length Property from package MainPackage.
    /// </summary>
    public ushort Length
    {
      get
      {
        return this.m_Length;
      }
      internal set
      {
        this.m_Length = value;
      }
    }
    
    
    
    /// <summary>
    ///   Status Property from package MainPackage.
    /// </summary>
    public ReadOnlyCollection<byte> Status
    {
      get
      {
        if ((this.m_status == null))
        {
            // Initialize
            this.m_status = new ReadOnlyCollection<byte>(new List<byte>());
        }

        return this.m_status;
      }
      internal set
      {
        this.m_status = value;
      }
    }
    
    
    
    /// <summary>
    ///   Decode the entire or a part of a message.
    /// </summary>
    public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        this.EventGeneratorId = frame.Data.ToUInt32BigEndian(cursor, 32);
        this.Length = frame.Data.ToUInt16BigEndian(cursor);
        if ((this.Length > 1024))
        {
            context.AddRangeFaultWarning(@"Ie", this.Length, @"Message Definition", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
        }
        
        // Initialize capacity to maximum allowed instead of attacker controlled length
        List<byte> mstatus = new List<byte>((1024 < this.Length) ? 1024 : this.Length);
        for (
        int mstatusIndex = 0; (mstatusIndex < this.Length); mstatusIndex = (mstatusIndex + 1))
        {
            if ((mstatusIndex >= 1024))
            {
                break;
            }
            mstatus.Add(frame.Data.ToByteBigEndian(cursor));
        }
        this.Status = new ReadOnlyCollection<byte>(mstatus);
    }
    
    
  }
}
