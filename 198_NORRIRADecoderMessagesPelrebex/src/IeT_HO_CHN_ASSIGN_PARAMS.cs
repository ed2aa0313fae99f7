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
  public class IeT_HO_CHN_ASSIGN_PARAMS
  {
    private IeT_CHANNEL_DESCRIPTION m_channelDescrAfterStartingTime;
    private IeT_CHANNEL_MODE m_channelMode;
    private IeT_MOBILE_ALLOCATION m_freqListAfterStartingTime;
    private IeT_STARTING_TIME m_startingTime;
    private IeT_CHANNEL_DESCRIPTION m_channelDescrBeforeStartingTime;
    private IeT_MOBILE_ALLOCATION m_freqListBeforeStartingTime;
    private IeT_TXPWR m_txPower;
    private IeT_CIPHER_PARAMS m_cipherParams;

    private IeT_MULTI_SLOT_CFG m_multiSlotConfig;
    public IeT_CHANNEL_DESCRIPTION channelDescrAfterStartingTime
    {
      get
      {
        return m_channelDescrAfterStartingTime;
      }
      internal set
      {
        m_channelDescrAfterStartingTime = value;
      }
    }

    public IeT_CHANNEL_MODE channelMode
    {
      get
      {
        return m_channelMode;
      }
      internal set
      {
        m_channelMode = value;
      }
    }

    public IeT_MOBILE_ALLOCATION freqListAfterStartingTime
    {
      get
      {
        return m_freqListAfterStartingTime;
      }
      internal set
      {
        m_freqListAfterStartingTime = value;
      }
    }

    public IeT_STARTING_TIME startingTime
    {
      get
      {
        return m_startingTime;
      }
      internal set
      {
        m_startingTime = value;
      }
    }

    public IeT_CHANNEL_DESCRIPTION channelDescrBeforeStartingTime
    {
      get
      {
        return m_channelDescrBeforeStartingTime;
      }
      internal set
      {
        m_channelDescrBeforeStartingTime = value;
      }
    }

    public IeT_MOBILE_ALLOCATION freqListBeforeStartingTime
    {
      get
      {
        return m_freqListBeforeStartingTime;
      }
      internal set
      {
        m_freqListBeforeStartingTime = value;
      }
    }

    public IeT_TXPWR txPower
    {
      get
      {
        return m_txPower;
      }
      internal set
      {
        m_txPower = value;
      }
    }

    public IeT_CIPHER_PARAMS cipherParams
    {
      get
      {
        return m_cipherParams;
      }
      internal set
      {
        m_cipherParams = value;
      }
    }

    public IeT_MULTI_SLOT_CFG multiSlotConfig
    {
      get
      {
        return m_multiSlotConfig;
      }
      internal set
      {
        m_multiSlotConfig = value;
      }
    }

    public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
    {
      IeT_CHANNEL_DESCRIPTION channelDescrAfterStartingTime = new IeT_CHANNEL_DESCRIPTION();
      channelDescrAfterStartingTime.Decode( frame, cursor, context );
      this.channelDescrAfterStartingTime = channelDescrAfterStartingTime;
      IeT_CHANNEL_MODE channelMode = new IeT_CHANNEL_MODE();
      channelMode.Decode( frame, cursor, context );
      this.channelMode = channelMode;
      cursor.Move( 8 );
      IeT_MOBILE_ALLOCATION freqListAfterStartingTime = new IeT_MOBILE_ALLOCATION();
      freqListAfterStartingTime.Decode( frame, cursor, context );
      this.freqListAfterStartingTime = freqListAfterStartingTime;
      IeT_STARTING_TIME startingTime = new IeT_STARTING_TIME();
      startingTime.Decode( frame, cursor, context );
      this.startingTime = startingTime;
      IeT_CHANNEL_DESCRIPTION channelDescrBeforeStartingTime = new IeT_CHANNEL_DESCRIPTION();
      channelDescrBeforeStartingTime.Decode( frame, cursor, context );
      this.channelDescrBeforeStartingTime = channelDescrBeforeStartingTime;
      IeT_MOBILE_ALLOCATION freqListBeforeStartingTime = new IeT_MOBILE_ALLOCATION();
      freqListBeforeStartingTime.Decode( frame, cursor, context );
      this.freqListBeforeStartingTime = freqListBeforeStartingTime;
      IeT_TXPWR txPower = new IeT_TXPWR();
      txPower.Decode( frame, cursor, context );
      this.txPower = txPower;
      IeT_CIPHER_PARAMS cipherParams = new IeT_CIPHER_PARAMS();
      cipherParams.Decode( frame, cursor, context );
      this.cipherParams = cipherParams;
      IeT_MULTI_SLOT_CFG multiSlotConfig = new IeT_MULTI_SLOT_CFG();
      multiSlotConfig.Decode( frame, cursor, context );
      this.multiSlotConfig = multiSlotConfig;
    }
  }
}
