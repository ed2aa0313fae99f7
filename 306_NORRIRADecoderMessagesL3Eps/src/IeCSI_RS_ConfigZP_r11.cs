/*
 * Decodes a zero-power CSI-RS configuration made of an extension flag, an identifier, a 16-entry
 * bit list and a subframe configuration, read in that fixed order from one cursor. When the
 * leading flag is 1, a nested TagExtension is decoded last. It reads a small whole number giving
 * the bitmap length, then a bitmap of that many plus one flags, then an unknown-extension addition
 * steered by that bitmap. Results are exposed through properties whose setters are internal and
 * which Decode fills.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;


namespace NORRIRA.Decoder.Messages.L3Eps
{
[global::System.SerializableAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeCSI_RS_ConfigZP_r11
{
    /// <summary>
    /// Holds one byte per bit of the resource configuration list, each 0 or 1.
    /// </summary>
    private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_resourceConfigList_r11;
    private byte m_ellipsis;
    private IeCSI_RS_ConfigZPId_r11 m_csi_RS_ConfigZPId_r11;
    private byte m_subframeConfig_r11;
    /// <summary>
    /// Null unless the ellipsis flag decoded as 1.
    /// </summary>
    private global::NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigZP_r11.TagExtension m_OptionalExtension;

    public byte ellipsis
    {
        get
        {
            return this.m_ellipsis;
        }
        internal set
        {
            this.m_ellipsis = value;
        }
    }

    public NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigZPId_r11 csi_RS_ConfigZPId_r11
    {
        get
        {
            return this.m_csi_RS_ConfigZPId_r11;
        }
        internal set
        {
            this.m_csi_RS_ConfigZPId_r11 = value;
        }
    }


    /// <summary>
    /// Returns a cached empty collection before Decode runs, so callers need not test for null.
    /// </summary>
    public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_resourceConfigList_r11
    {
        get
        {
            if ((this.m__BitStringArray_resourceConfigList_r11 == null))
            {
                this.m__BitStringArray_resourceConfigList_r11 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
            }
            return this.m__BitStringArray_resourceConfigList_r11;
        }
        internal set
        {
            this.m__BitStringArray_resourceConfigList_r11 = value;
        }
    }


    public byte subframeConfig_r11
    {
        get
        {
            return this.m_subframeConfig_r11;
        }
        internal set
        {
            this.m_subframeConfig_r11 = value;
        }
    }


    public global::NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigZP_r11.TagExtension OptionalExtension
    {
        get
        {
            return this.m_OptionalExtension;
        }
        internal set
        {
            this.m_OptionalExtension = value;
        }
    }


    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        // A single bit; a value of 1 means extension content follows the base fields and triggers
        // TagExtension decoding at the end.
        this.ellipsis = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        // The identifier is decoded by its own type right after the flag bit, before any of the
        // list bits.
        NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigZPId_r11 d = new NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigZPId_r11();
        d.Decode(frame, cursor, context);
        this.csi_RS_ConfigZPId_r11 = d;
        // Sixteen separate 1-bit reads, so the list always holds exactly 16 entries.
        System.Collections.Generic.List<byte> list = new System.Collections.Generic.List<byte>(16);
        for (int num2 = 0; (num2 < 16); num2++)
        {
            list.Add((byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        }
        this._BitStringArray_resourceConfigList_r11 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(list);
        this.subframeConfig_r11 = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        // Any other flag value leaves OptionalExtension null, so readers must check it before use.
        if ((this.ellipsis == 1))
        {
            NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigZP_r11.TagExtension t = new NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigZP_r11.TagExtension();
            t.Decode(frame, cursor, context);
            this.OptionalExtension = t;
        }
    }



    public IeCSI_RS_ConfigZP_r11()
    {
    }

	/// <summary>
	/// Decodes the extension block of the enclosing type. Its three parts must be read in this
	/// order, because the bitmap size depends on the length and the addition depends on the bitmap.
	/// </summary>
	[global::System.SerializableAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TagExtension
	{
	    private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
	    private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
	    private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;

	    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength

		{
		    get
		    {
		        return this.m_BitmapLength;
		    }
			internal set
			{
			    this.m_BitmapLength = value;
			}
		}


		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
		{
		    get
		    {
			    return this.m_BitmapOfOptionalFlagsExtension;
		    }
			internal set
			{
			    this.m_BitmapOfOptionalFlagsExtension = value;
			}
		}


		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
		{
		    get
		    {
			    return this.m_UnknownExtensionAddition;
		    }
			internal set
			{
			    this.m_UnknownExtensionAddition = value;
			}
		}


		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		    // First field of the extension; its value sizes the bitmap below.
		    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber u = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
		    u.Decode(frame, cursor, context);
		    this.BitmapLength = u;
		    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap y = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
		    // The length is stored as count minus one: a decoded value of 0 asks for 1 flag bit,
		    // and a value of 3 asks for 4.
		    y.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
		    this.BitmapOfOptionalFlagsExtension = y;
		    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition j = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
		    // Receives the bitmap just decoded, so it sees which extension flags are set.
		    j.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
		    this.UnknownExtensionAddition = j;
		}

		public TagExtension()
		{
		}

	}

}

}
