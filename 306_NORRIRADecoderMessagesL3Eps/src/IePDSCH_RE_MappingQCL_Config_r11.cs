using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps //Namespace
{
  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
  public class IePDSCH_RE_MappingQCL_Config_r11
  {
    // Instance members
    byte m_ellipsis;
    IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
    IePDSCH_RE_MappingQCL_ConfigId_r11 m_pdsch_RE_MappingQCL_ConfigId_r11;
    TagoptionalSetOfFields_r11 m_optionalSetOfFields_r11;
    IeCSI_RS_ConfigZPId_r11 m_csi_RS_ConfigZPId_r11;
    IeCSI_RS_ConfigNZPId_r11 m_qcl_csi_RS_ConfigNZPId_r11;
    TagExtension m_ExtensionMarker;
    public byte ellipsis
	{
	  get
	  {
	    return m_ellipsis;
	  }
	  internal set
	  {
	    m_ellipsis = value;
	  }
	}
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
	{
	  get
	  {
	    return m_BitmapOfOptionalFlags;
	  }
	  internal set
	  {
	    m_BitmapOfOptionalFlags = value;
	  }
	}
    public IePDSCH_RE_MappingQCL_ConfigId_r11 pdsch_RE_MappingQCL_ConfigId_r11
	{
	  get
	  {
	    return m_pdsch_RE_MappingQCL_ConfigId_r11;
	  }
	  internal set
	  {
	    m_pdsch_RE_MappingQCL_ConfigId_r11 = value;
	  }
	}
    public TagoptionalSetOfFields_r11 OptionaloptionalSetOfFields_r11
	{
	  get
	  {
	    return m_optionalSetOfFields_r11;
	  }
	  internal set
	  {
	    m_optionalSetOfFields_r11 = value;
	  }
	}
    public IeCSI_RS_ConfigZPId_r11 csi_RS_ConfigZPId_r11
	{
	  get
	  {
	    return m_csi_RS_ConfigZPId_r11;
	  }
	  internal set
	  {
	    m_csi_RS_ConfigZPId_r11 = value;
	  }
	}
    public IeCSI_RS_ConfigNZPId_r11 Optionalqcl_CSI_RS_ConfigNZPId_r11
	{
	  get
	  {
	    return m_qcl_csi_RS_ConfigNZPId_r11;
	  }
	  internal set
	  {
	    m_qcl_csi_RS_ConfigNZPId_r11 = value;
	  }
	}
    public TagExtension OptionalExtension
	{
	  get
	  {
	    return m_ExtensionMarker;
	  }
	  internal set
	  {
	    m_ExtensionMarker = value;
	  }
	}

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      //1
      ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

      //2
      IeAsn1OptionalBitmap tmp_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      tmp_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
      BitmapOfOptionalFlags = tmp_BitmapOfOptionalFlags;

      //3
      IePDSCH_RE_MappingQCL_ConfigId_r11 tmp_pdsch_RE_MappingQCL_ConfigId_r11 = new IePDSCH_RE_MappingQCL_ConfigId_r11();
      tmp_pdsch_RE_MappingQCL_ConfigId_r11.Decode(frame, cursor, context);
      pdsch_RE_MappingQCL_ConfigId_r11 = tmp_pdsch_RE_MappingQCL_ConfigId_r11;

      //4
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        TagoptionalSetOfFields_r11 tmp_optionalSetOfFields_r11 = new TagoptionalSetOfFields_r11();
        tmp_optionalSetOfFields_r11.Decode(frame, cursor, context);
        OptionaloptionalSetOfFields_r11 = tmp_optionalSetOfFields_r11;
      }

      //5
      IeCSI_RS_ConfigZPId_r11 tmp_csi_RS_ConfigZPId_r11 = new IeCSI_RS_ConfigZPId_r11();
      tmp_csi_RS_ConfigZPId_r11.Decode(frame, cursor, context);
      csi_RS_ConfigZPId_r11 = tmp_csi_RS_ConfigZPId_r11;

      //6
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        IeCSI_RS_ConfigNZPId_r11 tmp_qcl_csi_RS_ConfigNZPId_r11 = new IeCSI_RS_ConfigNZPId_r11();
        tmp_qcl_csi_RS_ConfigNZPId_r11.Decode(frame, cursor, context);
        Optionalqcl_CSI_RS_ConfigNZPId_r11 = tmp_qcl_csi_RS_ConfigNZPId_r11;
      }

      //Extension
      if (ellipsis == 1)
      {
        TagExtension tmp_ExtensionMarker = new TagExtension();
        tmp_ExtensionMarker.Decode(frame, cursor, context);
        OptionalExtension = tmp_ExtensionMarker;
      }
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public class TagoptionalSetOfFields_r11
    {
      IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsoptionalSetOfFields_r11;
      byte m_crs_PortsCount_r11;
      byte m_crs_FreqShift_r11;
      Tagmbsfn_SubframeConfigList_r11 m_mbsfn_SubframeConfigList_r11;
      byte m_pdsch_Start_r11;
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsoptionalSetOfFields_r11
	  {
	    get
	    {
	      return m_BitmapOfOptionalFlagsoptionalSetOfFields_r11;
	    }
	    internal set
	    {
	      m_BitmapOfOptionalFlagsoptionalSetOfFields_r11 = value;
	    }
	  }
      public byte crs_PortsCount_r11
	  {
	    get
	    {
	      return m_crs_PortsCount_r11;
	    }
	    internal set
	    {
	      m_crs_PortsCount_r11 = value;
	    }
	  }
      public byte crs_FreqShift_r11
	  {
	    get
	    {
	      return m_crs_FreqShift_r11;
	    }
	    internal set
	    {
	      m_crs_FreqShift_r11 = value;
	    }
	  }
      public Tagmbsfn_SubframeConfigList_r11 Optionalmbsfn_SubframeConfigList_r11
	  {
	    get
	    {
	      return m_mbsfn_SubframeConfigList_r11;
	    }
	    internal set
	    {
	      m_mbsfn_SubframeConfigList_r11 = value;
	    }
	  }
      public byte pdsch_Start_r11
	  {
	    get
	    {
	      return m_pdsch_Start_r11;
	    }
	    internal set
	    {
	      m_pdsch_Start_r11 = value;
	    }
	  }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        //1
        IeAsn1OptionalBitmap tmp_BitmapOfOptionalFlagsoptionalSetOfFields_r11 = new IeAsn1OptionalBitmap();
        tmp_BitmapOfOptionalFlagsoptionalSetOfFields_r11.Decode(frame, cursor, context, 1);
        BitmapOfOptionalFlagsoptionalSetOfFields_r11 = tmp_BitmapOfOptionalFlagsoptionalSetOfFields_r11;

        //2
        crs_PortsCount_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

        //3
        crs_FreqShift_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

        //4
        if (BitmapOfOptionalFlagsoptionalSetOfFields_r11.BitFlagIsValidAndEnabled(0))
        {
          Tagmbsfn_SubframeConfigList_r11 tmp_mbsfn_SubframeConfigList_r11 = new Tagmbsfn_SubframeConfigList_r11();
          tmp_mbsfn_SubframeConfigList_r11.Decode(frame, cursor, context);
          Optionalmbsfn_SubframeConfigList_r11 = tmp_mbsfn_SubframeConfigList_r11;
        }

        //5
        pdsch_Start_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
      }

      [Serializable()]
      [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
      public class Tagmbsfn_SubframeConfigList_r11
      {
        byte m__choice_2;
        TagoptionalSetOfFields_r11.Tagmbsfn_SubframeConfigList_r11.Tagrelease m_release;
        IeMBSFN_SubframeConfigList m_setupsubframeConfigList;
        public byte _choice_2
		{
		  get
		  {
		    return m__choice_2;
		  }
		  internal set
		  {
		    m__choice_2 = value;
		  }
		}
        public TagoptionalSetOfFields_r11.Tagmbsfn_SubframeConfigList_r11.Tagrelease Optionalrelease
		{
		  get
		  {
		    return m_release;
		  }
		  internal set
		  {
		    m_release = value;
		  }
		}
        public IeMBSFN_SubframeConfigList OptionalsetupsubframeConfigList
		{
		  get
		  {
		    return m_setupsubframeConfigList;
		  }
		  internal set
		  {
		    m_setupsubframeConfigList = value;
		  }
		}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          //1
          _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
          switch(_choice_2) {
            case 0:
              TagoptionalSetOfFields_r11.Tagmbsfn_SubframeConfigList_r11.Tagrelease tmp_release = new TagoptionalSetOfFields_r11.Tagmbsfn_SubframeConfigList_r11.Tagrelease();
              tmp_release.Decode(frame, cursor, context);
              Optionalrelease = tmp_release;
              break;
            case 1:
              IeMBSFN_SubframeConfigList tmp_setupsubframeConfigList = new IeMBSFN_SubframeConfigList();
              tmp_setupsubframeConfigList.Decode(frame, cursor, context);
              OptionalsetupsubframeConfigList = tmp_setupsubframeConfigList;
              break;
          }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
        public class Tagrelease
        {
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {
          }
        }
      }
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public class TagExtension
    {
      IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
      IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
      IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
      public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
	  {
	    get
	    {
	      return m_BitmapLength;
	    }
	    internal set
	    {
	      m_BitmapLength = value;
	    }
	  }
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
	  {
	    get
	    {
	      return m_BitmapOfOptionalFlagsExtension;
	    }
	    internal set
	    {
	      m_BitmapOfOptionalFlagsExtension = value;
	    }
	  }
      public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
	  {
	    get
	    {
	      return m_UnknownExtensionAddition;
	    }
	    internal set
	    {
	      m_UnknownExtensionAddition = value;
	    }
	  }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        IeAsn1NormallySmallNonNegativeWholeNumber tmp_BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
        tmp_BitmapLength.Decode(frame, cursor, context);
        BitmapLength = tmp_BitmapLength;
        IeAsn1OptionalBitmap tmp_BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
        tmp_BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
        BitmapOfOptionalFlagsExtension = tmp_BitmapOfOptionalFlagsExtension;
        IeAsn1PerUnknownExtensionAddition tmp_UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
        tmp_UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
        UnknownExtensionAddition = tmp_UnknownExtensionAddition;
      }
    }
  }
}
