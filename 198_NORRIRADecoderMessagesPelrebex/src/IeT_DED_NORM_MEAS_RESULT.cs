using System;
using System.Text;
using System.Resources;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization.Formatters.Binary;

using NORRIRA.Core;

using NORRIRA.IdentityRepository;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
  [ Serializable ]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeT_DED_NORM_MEAS_RESULT
  {
    private byte m_dtxUsed;
    private byte m_valid;
    private IeT_RXLEV m_rxlevFull;
    private IeT_RXQUAL m_rxqualFull;
    private IeT_RXLEV m_rxlevSub;
    private IeT_RXQUAL m_rxqualSub;
    private IeT_RXLEV m_rxlevBcch;
    public byte dtxUsed
    {
      get
      {
        return m_dtxUsed;
      }
      internal set
      {
        m_dtxUsed = value;
      }
    }

    public byte valid
    {
      get
      {
        return m_valid;
      }
      internal set
      {
        m_valid = value;
      }
    }

    public IeT_RXLEV rxlevFull
    {
      get
      {
        return m_rxlevFull;
      }
      internal set
      {
        m_rxlevFull = value;
      }
    }

    public IeT_RXQUAL rxqualFull
    {
      get
      {
        return m_rxqualFull;
      }
      internal set
      {
        m_rxqualFull = value;
      }
    }

    public IeT_RXLEV rxlevSub
    {
      get
      {
        return m_rxlevSub;
      }
      internal set
      {
        m_rxlevSub = value;
      }
    }

    public IeT_RXQUAL rxqualSub
    {
      get
      {
        return m_rxqualSub;
      }
      internal set
      {
        m_rxqualSub = value;
      }
    }

    public IeT_RXLEV rxlevBcch
    {
      get
      {
        return m_rxlevBcch;
      }
      internal set
      {
        m_rxlevBcch = value;
      }
    }

    public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
    {
      dtxUsed = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
      valid = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
      IeT_RXLEV rxlevFull = new IeT_RXLEV();
      rxlevFull.Decode( frame, cursor, context );
      this.rxlevFull = rxlevFull;
      IeT_RXQUAL rxqualFull = new IeT_RXQUAL();
      rxqualFull.Decode( frame, cursor, context );
      this.rxqualFull = rxqualFull;
      IeT_RXLEV rxlevSub = new IeT_RXLEV();
      rxlevSub.Decode( frame, cursor, context );
      this.rxlevSub = rxlevSub;
      IeT_RXQUAL rxqualSub = new IeT_RXQUAL();
      rxqualSub.Decode( frame, cursor, context );
      this.rxqualSub = rxqualSub;
      IeT_RXLEV rxlevBcch = new IeT_RXLEV();
      rxlevBcch.Decode( frame, cursor, context );
      this.rxlevBcch = rxlevBcch;
    }
  }
}
