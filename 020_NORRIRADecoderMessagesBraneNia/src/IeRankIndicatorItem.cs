using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{

  [Serializable()]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeRankIndicatorItem
  {
    #region Properties
    
    private IeVariableBitField m_rankIndicator;
    public IeVariableBitField rankIndicator
    {
      get 
      { 
        return this.m_rankIndicator; 
      }
       internal set 
      { 
        this.m_rankIndicator = value;
      }
    }
    #endregion

    #region Constructors

    public IeRankIndicatorItem()
    {
    }

    #endregion

    #region Methods

    public void Decode( DataFrame frame, Cursor cursor, DecoderContext context, uint TestPointLength )
    {
      IeVariableBitField temp2 = new IeVariableBitField();
      temp2.Decode(frame, cursor, context, TestPointLength * 8);
      this.rankIndicator = temp2;
    }

    #endregion
  }//End

  [Serializable()]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeTagAndValueTxPowerItem
  {
    #region Properties
    
    private IeVariableBitField m_txPower;
    public IeVariableBitField txPower
    {
      get 
      {
        return this.m_txPower;
      }
       internal set 
      { 
        this.m_txPower = value;
      }
    }
    #endregion

    #region Constructors

    public IeTagAndValueTxPowerItem()
    {
    }

    #endregion

    #region Methods

    public void Decode( DataFrame frame, Cursor cursor, DecoderContext context, uint TestPointLength )
    {
      IeVariableBitField temp2 = new IeVariableBitField();
      temp2.Decode(frame, cursor, context, TestPointLength * 8);
      this.txPower = temp2;

    }

    #endregion
   

  }//End

  [Serializable()]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeDownlinkControlInformation
  {
    #region Properties
    
    private byte? m_Optionalformat0Orformat1ADifferentiation;
    public byte? Optionalformat0Orformat1ADifferentiation
    {
      get 
      { 
        return this.m_Optionalformat0Orformat1ADifferentiation; 
      }
       internal set 
      {
        this.m_Optionalformat0Orformat1ADifferentiation = value;
      }
    }
    
    private IeFormat0 m_Optionalformat0;
    public IeFormat0 Optionalformat0
    {
      get 
      { 
        return this.m_Optionalformat0; 
      }
       internal set 
      { 
        this.m_Optionalformat0 = value;
      }
    }
    
    private IeFormat1A m_Optionalformat1A;
    public IeFormat1A Optionalformat1A
    {
      get 
      {
        return this.m_Optionalformat1A;
      }
      internal set 
      { 
        this.m_Optionalformat1A = value;
      }
    }
    
    private IeFormat1 m_Optionalformat1;
    public IeFormat1 Optionalformat1
    {
      get 
      { 
        return this.m_Optionalformat1; 
      }
       internal set 
      { 
        this.m_Optionalformat1 = value;
      }
    }
    
    private IeFormat1B m_Optionalformat1B;
    public IeFormat1B Optionalformat1B
    {
      get 
      { 
        return this.m_Optionalformat1B; 
      }
       internal set 
      { 
        this.m_Optionalformat1B = value;
      }
    }
    
    private IeFormat1C m_Optionalformat1C;
    public IeFormat1C Optionalformat1C
    {
      get 
      {
        return this.m_Optionalformat1C;
      }
      internal set 
      { 
        this.m_Optionalformat1C = value;
      }
    }
    
    private IeFormat1D m_Optionalformat1D;
    public IeFormat1D Optionalformat1D
    {
      get 
      {
        return this.m_Optionalformat1D;
      }
      internal set 
      { 
        this.m_Optionalformat1D = value;
      }
    }
    
    private IeFormat2 m_Optionalformat2;
    public IeFormat2 Optionalformat2
    {
      get 
      {
        return this.m_Optionalformat2;
      }
      internal set 
      { 
        this.m_Optionalformat2 = value;
      }
    }
    
    private IeFormat2A m_Optionalformat2A;
    public IeFormat2A Optionalformat2A
    {
      get 
      { 
        return this.m_Optionalformat2A; 
      }
       internal set 
      { 
        this.m_Optionalformat2A = value;
      }
    }
    
    private IeFormat3 m_Optionalformat3;
    public IeFormat3 Optionalformat3
    {
      get 
      { 
        return this.m_Optionalformat3; 
      }
       internal set 
      { 
        this.m_Optionalformat3 = value;
      }
    }
    
    private IeFormat3A m_Optionalformat3A;
    public IeFormat3A Optionalformat3A
    {
      get 
      { 
        return this.m_Optionalformat3A; 
      }
       internal set 
      { 
        this.m_Optionalformat3A = value;
      }
    }
    #endregion

    #region Constructors

    public IeDownlinkControlInformation()
    {
    }

    #endregion

    #region Methods

    public void Decode( DataFrame frame, Cursor cursor, DecoderContext context, byte DownlinkControlInformationFormat, byte RadioNetworkTemporaryIdentifierType )
    {
      cursor.PushBitLimit(64);
      
      try
      {

        if (DownlinkControlInformationFormat == 1)
        {

          this.Optionalformat0Orformat1ADifferentiation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


          byte? Format0OrFormat1AIndication = this.Optionalformat0Orformat1ADifferentiation;
          if ((Format0OrFormat1AIndication.GetValueOrDefault() == 0) && Format0OrFormat1AIndication.HasValue)
          {
            IeFormat0 temp3 = new IeFormat0();
            temp3.Decode(frame, cursor, context);
            this.Optionalformat0 = temp3;
          }

          else
          {
            IeFormat1A temp4 = new IeFormat1A();
            temp4.Decode(frame, cursor, context, RadioNetworkTemporaryIdentifierType);
            this.Optionalformat1A = temp4;
          }
        }
        
        else if (DownlinkControlInformationFormat == 2)

        {
          IeFormat1 temp5 = new IeFormat1();
          temp5.Decode(frame, cursor, context);
          this.Optionalformat1 = temp5;
        }
        
        else if (DownlinkControlInformationFormat == 3)
        {
          IeFormat1B temp6 = new IeFormat1B();
          temp6.Decode(frame, cursor, context);
          this.Optionalformat1B = temp6;
        }
        
        else if (DownlinkControlInformationFormat == 4)
        {

          IeFormat1C temp7 = new IeFormat1C();

          temp7.Decode(frame, cursor, context);

          this.Optionalformat1C = temp7;

        }

        else if (DownlinkControlInformationFormat == 5)
        {

          IeFormat1D temp8 = new IeFormat1D();

          temp8.Decode(frame, cursor, context);

          this.Optionalformat1D = temp8;

        }

        else if (DownlinkControlInformationFormat == 6)
        {

          IeFormat2 temp9 = new IeFormat2();

          temp9.Decode(frame, cursor, context);

          this.Optionalformat2 = temp9;

        }

        else if (DownlinkControlInformationFormat == 7)
        {

          IeFormat2A temp10 = new IeFormat2A();

          temp10.Decode(frame, cursor, context);

          this.Optionalformat2A = temp10;

        }

        else if (DownlinkControlInformationFormat == 8)
        {

          IeFormat3 temp11 = new IeFormat3();

          temp11.Decode(frame, cursor, context);

          this.Optionalformat3 = temp11;

        }

        else if (DownlinkControlInformationFormat == 9)
        {

          IeFormat3A temp12 = new IeFormat3A();

          temp12.Decode(frame, cursor, context);

          this.Optionalformat3A = temp12;

        }

      }
      
      finally
      
      {

        cursor.PopBitLimit();

      }
    }
    #endregion

  }//End

  [Serializable()]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeWidebandCqiCodewordItem
  {
    #region Properties
    
    private IeVariableBitField m_Cqi;
    public IeVariableBitField Cqi
    {
      get 
      { 
        return this.m_Cqi; 
      }
       internal set 
      { 
        this.m_Cqi = value;
      }
    }
    #endregion

    #region Constructors

    public IeWidebandCqiCodewordItem()
    {
    }

    #endregion

    #region Methods

    public void Decode( DataFrame frame, Cursor cursor, DecoderContext context, uint TestPointLength )
    {
      IeVariableBitField temp2 = new IeVariableBitField();
      temp2.Decode(frame, cursor, context, TestPointLength * 8);
      this.Cqi = temp2;
    }
    #endregion

  }//End

  [Serializable()]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeRandomAccessPreambleTxPowerItem
  {
    #region Properties
    
    private IeVariableBitField m_randomAccessPreambleTxPower;
    public IeVariableBitField randomAccessPreambleTxPower
    {
      get 
      { 
        return this.m_randomAccessPreambleTxPower; 
      }
       internal set 
      { 
        this.m_randomAccessPreambleTxPower = value;
      }
    }
    #endregion

    #region Constructors

    public IeRandomAccessPreambleTxPowerItem()
    {
    }

    #endregion

    #region Methods

    public void Decode( DataFrame frame, Cursor cursor, DecoderContext context, uint TestPointLength )
    {
      IeVariableBitField temp2 = new IeVariableBitField();
      temp2.Decode(frame, cursor, context, TestPointLength * 8);
      this.randomAccessPreambleTxPower = temp2;
    }

    #endregion

  }//End

  [Serializable()]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeWidebandCqiCodeword
  {
    #region Properties
    
    private System.Collections.ObjectModel.ReadOnlyCollection<IeWidebandCqiCodewordItem> m_cqiArray;
    public System.Collections.ObjectModel.ReadOnlyCollection<IeWidebandCqiCodewordItem> CqiArray
    {
      get 
      { 
        if (m_cqiArray == null)
        {
          m_cqiArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeWidebandCqiCodewordItem>(new System.Collections.Generic.List<IeWidebandCqiCodewordItem>());
        }
        return m_cqiArray;
      }
       internal set 
      { 
        this.m_cqiArray = value;
      }
    }
    #endregion

    #region Constructors

    public IeWidebandCqiCodeword()
    {
    }

    #endregion

    #region Methods

    public void Decode( DataFrame frame, Cursor cursor, DecoderContext context, uint TestPointLength )
    {
      List<IeWidebandCqiCodewordItem> m_cqi = new List<IeWidebandCqiCodewordItem>();
      while ((cursor.BitsLeft >= 8))
      {

        IeWidebandCqiCodewordItem temp;

        temp = new IeWidebandCqiCodewordItem();

        temp.Decode(frame, cursor, context, TestPointLength);

        m_cqi.Add(temp);
      }
      this.CqiArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeWidebandCqiCodewordItem>(m_cqi);
    }
    #endregion

  }//End

  [Serializable()]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeDownlinkControlInformationBitSwap
  {
    #region Properties
    
    private IeDownlinkControlInformation m_dci;
    public IeDownlinkControlInformation dci
    {
      get 
      { 
        return this.m_dci; 
      }
       internal set 
      { 
        this.m_dci = value;
      }
    }
    #endregion

    #region Constructors

    public IeDownlinkControlInformationBitSwap()
    {
    }

    #endregion

    #region Methods

    public void Decode( DataFrame frame, Cursor cursor, DecoderContext context, byte DownlinkControlInformationFormat, byte RadioNetworkTemporaryIdentifierType )
    {
      byte tempByte = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
      UInt32 temp0 = (UInt32)tempByte;
      tempByte = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
      temp0 |= ((UInt32)tempByte << 8);
      tempByte = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
      temp0 |= ((UInt32)tempByte << 16);
      tempByte = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
      temp0 |= ((UInt32)tempByte << 24);
      temp0 = reverseBitsUint32(temp0);

      UInt32 temp1 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
      temp1 |= (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8) << 8);
      temp1 |= (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8) << 16);
      temp1 |= (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8) << 24);
      temp1 = reverseBitsUint32(temp1);

      ulong temp = (ulong)temp0 << 32;
      temp |= temp1;
      byte[] tempArray = new byte[8];
      tempArray[0] = (byte)((temp >> 56) & 0xff);
      tempArray[1] = (byte)((temp >> 48) & 0xff);
      tempArray[2] = (byte)((temp >> 40) & 0xff);
      tempArray[3] = (byte)((temp >> 32) & 0xff);
      tempArray[4] = (byte)((temp >> 24) & 0xff);
      tempArray[5] = (byte)((temp >> 16) & 0xff);
      tempArray[6] = (byte)((temp >> 8) & 0xff);
      tempArray[7] = (byte)((temp) & 0xff);


      byte[] old = frame.Data.Detach();
      try
      {
        frame.Data.Attach(tempArray);

        Cursor outerCursor = cursor;
        cursor = new Cursor<byte>( 64, true );
      
        IeDownlinkControlInformation tempDci;
      
        tempDci = new IeDownlinkControlInformation();
      
        tempDci.Decode( frame, cursor, context, DownlinkControlInformationFormat, RadioNetworkTemporaryIdentifierType );
      
        this.dci = tempDci;
      
        cursor = outerCursor;
      }
      finally
      { 
        frame.Data.Detach();
        frame.Data.Attach(old);              
      }
    }

    private UInt32 reverseBitsUint32(UInt32 inData)
    {
      UInt32 retData = inData;
      int shift = 31;
      for (inData >>= 1; inData != 0; inData >>= 1)
      {
        retData <<= 1;
        retData |= (inData & 0x1);
        shift--;
      }
      retData <<= shift;
      return retData;
    }
    #endregion

  }//End

  [Serializable()]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeRandomAccessPreambleTxPower
  {
    #region Properties
    
    private System.Collections.ObjectModel.ReadOnlyCollection<IeRandomAccessPreambleTxPowerItem> m_randomAccessPreambleTxPowerArray;
    public System.Collections.ObjectModel.ReadOnlyCollection<IeRandomAccessPreambleTxPowerItem> randomAccessPreambleTxPowerArray
    {
      get 
      { 
        if (this.m_randomAccessPreambleTxPowerArray == null)
        {
          this.m_randomAccessPreambleTxPowerArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeRandomAccessPreambleTxPowerItem>(new System.Collections.Generic.List<IeRandomAccessPreambleTxPowerItem>());
        }
        return this.m_randomAccessPreambleTxPowerArray;
      }
      internal set 
      { 
        this.m_randomAccessPreambleTxPowerArray = value;
      }
    }
    #endregion

    #region Constructors

    public IeRandomAccessPreambleTxPower()
    {
    }

    #endregion

    #region Methods

    public void Decode( DataFrame frame, Cursor cursor, DecoderContext context, uint TestPointLength )
    {
      List<IeRandomAccessPreambleTxPowerItem> m_randomAccessPreambleTxPower = new List<IeRandomAccessPreambleTxPowerItem>();
      while ((cursor.BitsLeft >= 8))
      {

        IeRandomAccessPreambleTxPowerItem temp;

        temp = new IeRandomAccessPreambleTxPowerItem();

        temp.Decode(frame, cursor, context, TestPointLength);

        m_randomAccessPreambleTxPower.Add(temp);
      }
      this.randomAccessPreambleTxPowerArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeRandomAccessPreambleTxPowerItem>(m_randomAccessPreambleTxPower);
    }
    #endregion

  }//End

  [Serializable()]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeRankIndicator
  {
    #region Properties
    
    private System.Collections.ObjectModel.ReadOnlyCollection<IeRankIndicatorItem> m_rankIndicatorArray;
    public System.Collections.ObjectModel.ReadOnlyCollection<IeRankIndicatorItem> rankIndicatorArray
    {
      get 
      {

        if (m_rankIndicatorArray == null)
        {
          m_rankIndicatorArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeRankIndicatorItem>(new System.Collections.Generic.List<IeRankIndicatorItem>());
        }

        return this.m_rankIndicatorArray; 
      }
       internal set 
      { 
        this.m_rankIndicatorArray = value;
      }
    }
    #endregion

    #region Constructors

    public IeRankIndicator()
    {
    }

    #endregion

    #region Methods

    public void Decode( DataFrame frame, Cursor cursor, DecoderContext context, uint TestPointLength ) 
    {
      List<IeRankIndicatorItem> m_rankIndicator = new List<IeRankIndicatorItem>();
      while ((cursor.BitsLeft >= 8))
      {

        IeRankIndicatorItem temp;
        temp = new IeRankIndicatorItem();

        temp.Decode(frame, cursor, context, TestPointLength);

        m_rankIndicator.Add(temp);
      }

      this.rankIndicatorArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeRankIndicatorItem>(m_rankIndicator);
    }
    #endregion

  }//End

} // namespace
