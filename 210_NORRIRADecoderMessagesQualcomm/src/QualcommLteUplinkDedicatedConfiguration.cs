using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	///  <para>EMPSL Declaration Name: <code>ML1 Uplink Dedicated Configuration (0xAA43)</code></para>
	///  <para>Range: <see cref="EMPSL.Identity.Range45411_49149"/></para>
	///  <para>Version: <code>1</code></para>
	/// </summary>
	[DisplayName("ML1 Uplink Dedicated Configuration")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Serializable()]
	[ParentMessage(45411, typeof(QualcommLteLogrecordMessage))]
	[Message(MessageIdentity.QualcommLteMl1UplinkDedicatedConfiguration)]
	public class QualcommLteUplinkDedicatedConfiguration : QualcommLteLogrecordMessage
	{
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[System.Serializable()]
		public class TagVersion2
		{
			public ConfigurationBit SrsCfgPresent {
				get;
				internal set;
			}
			public IeSrsConfigurationDedicated OptionalSrsConfiguration {
				get;
				internal set;
			}
			public ConfigurationBit CqiCfgPresent {
				get;
				internal set;
			}
			public IeCqiConfigurationPart1 OptionalCqiConfigurationPart1 {
				get;
				internal set;
			}
			public IeCqiConfigurationPart2 OptionalCqiConfigurationPart2 {
				get;
				internal set;
			}
			public IeCqiConfigurationPart3 OptionalCqiConfigurationPart3 {
				get;
				internal set;
			}
			public ConfigurationBit AntennaCfgPresent {
				get;
				internal set;
			}
			public IeAntennaConfigurationPart1 OptionalAntennaConfigurationPart1 {
				get;
				internal set;
			}
			public IeAntennaConfigurationPart2 OptionalAntennaConfigurationPart2 {
				get;
				internal set;
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.Move(24);
				var lteRrcConnReconfigSrsCfgIndex = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				var lteRrcConnReconfigBitfield = new byte[] { (byte)(lteRrcConnReconfigSrsCfgIndex >> 24 & 0xFF), (byte)(lteRrcConnReconfigSrsCfgIndex >> 16 & 0xFF), (byte)(lteRrcConnReconfigSrsCfgIndex >> 8 & 0xFF), (byte)(lteRrcConnReconfigSrsCfgIndex & 0xFF) };
				Cursor lteRrcConnReconfigBitfieldCursor = new ReverseCursor(32, true);
				var bitsetLteRrcConnReconfig = (int)DataBitConverter.ToUInt32BigEndian(lteRrcConnReconfigBitfield, lteRrcConnReconfigBitfieldCursor, 1);
				SrsCfgPresent = (ConfigurationBit)bitsetLteRrcConnReconfig;
				if (SrsCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					var SrsCfgPresent = new IeSrsConfigurationDedicated();
					SrsCfgPresent.Decode((new DataFrame(lteRrcConnReconfigBitfield,lteRrcConnReconfigBitfield.Length)), lteRrcConnReconfigBitfieldCursor, context);
					OptionalSrsConfiguration = SrsCfgPresent;
				}
				else { lteRrcConnReconfigBitfieldCursor.Move(25); }
				bitsetLteRrcConnReconfig = (int)DataBitConverter.ToUInt32BigEndian(lteRrcConnReconfigBitfield, lteRrcConnReconfigBitfieldCursor, 1);
				CqiCfgPresent = (ConfigurationBit)bitsetLteRrcConnReconfig;
				if (CqiCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					var CqiCfgPresent = new IeCqiConfigurationPart1();
					CqiCfgPresent.Decode((new DataFrame(lteRrcConnReconfigBitfield,lteRrcConnReconfigBitfield.Length)), lteRrcConnReconfigBitfieldCursor, context);
					OptionalCqiConfigurationPart1 = CqiCfgPresent;
				}
				else { lteRrcConnReconfigBitfieldCursor.Move(5); }
				var lteRrcConnReconfigSrsCfgIndex2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				var lteRrcConnReconfigBitfield2 = new byte[] { (byte)(lteRrcConnReconfigSrsCfgIndex2 >> 24 & 0xFF), (byte)(lteRrcConnReconfigSrsCfgIndex2 >> 16 & 0xFF), (byte)(lteRrcConnReconfigSrsCfgIndex2 >> 8 & 0xFF), (byte)(lteRrcConnReconfigSrsCfgIndex2 & 0xFF) };
				Cursor lteRrcConnReconfigBitfieldCursor2 = new ReverseCursor(32, true);
				if (CqiCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					var CqiCfgPresent = new IeCqiConfigurationPart2();
					CqiCfgPresent.Decode((new DataFrame(lteRrcConnReconfigBitfield2,lteRrcConnReconfigBitfield2.Length)), lteRrcConnReconfigBitfieldCursor2, context);
					OptionalCqiConfigurationPart2 = CqiCfgPresent;
				}
				else { lteRrcConnReconfigBitfieldCursor2.Move(32); }
				var lteRrcConnReconfigSrsCfgIndex3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				var lteRrcConnReconfigBitfield3 = new byte[] { (byte)(lteRrcConnReconfigSrsCfgIndex3 >> 24 & 0xFF), (byte)(lteRrcConnReconfigSrsCfgIndex3 >> 16 & 0xFF), (byte)(lteRrcConnReconfigSrsCfgIndex3 >> 8 & 0xFF), (byte)(lteRrcConnReconfigSrsCfgIndex3 & 0xFF) };
				Cursor lteRrcConnReconfigBitfieldCursor3 = new ReverseCursor(32, true);
				if (CqiCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					var CqiCfgPresent = new IeCqiConfigurationPart3();
					CqiCfgPresent.Decode((new DataFrame(lteRrcConnReconfigBitfield3,lteRrcConnReconfigBitfield3.Length)), lteRrcConnReconfigBitfieldCursor3, context);
					OptionalCqiConfigurationPart3 = CqiCfgPresent;
				}
				else { lteRrcConnReconfigBitfieldCursor3.Move(10); }
				bitsetLteRrcConnReconfig = (int)DataBitConverter.ToUInt32BigEndian(lteRrcConnReconfigBitfield3, lteRrcConnReconfigBitfieldCursor3, 1);
				AntennaCfgPresent = (ConfigurationBit)bitsetLteRrcConnReconfig;
				if (AntennaCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					var AntennaCfgPresent = new IeAntennaConfigurationPart1();
					AntennaCfgPresent.Decode((new DataFrame(lteRrcConnReconfigBitfield3,lteRrcConnReconfigBitfield3.Length)), lteRrcConnReconfigBitfieldCursor3, context);
					OptionalAntennaConfigurationPart1 = AntennaCfgPresent;
				}
				else { lteRrcConnReconfigBitfieldCursor3.Move(17); }
				lteRrcConnReconfigBitfieldCursor3.Move(4);
				if (AntennaCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					var AntennaCfgPresent = new IeAntennaConfigurationPart2();
					AntennaCfgPresent.Decode(frame, cursor, context);
					OptionalAntennaConfigurationPart2 = AntennaCfgPresent;
					return;
				}
				cursor.Move(64);
			}
		}
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[System.Serializable()]
		public class TagVersion3
		{
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[System.Serializable()]
			public class Tagrel9
			{
				public byte CqiMask {
					get;
					internal set;
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					CqiMask = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
			}
			public byte _3GppStandardsVersion {
				get;
				internal set;
			}
			public ConfigurationBit SrsCfgPresent {
				get;
				internal set;
			}
			public IeSrsConfigurationDedicated OptionalSrsConfiguration {
				get;
				internal set;
			}
			public ConfigurationBit CqiCfgPresent {
				get;
				internal set;
			}
			public IeCqiConfigurationPart1 OptionalCqiConfigurationPart1 {
				get;
				internal set;
			}
			public IeCqiConfigurationPart2 OptionalCqiConfigurationPart2 {
				get;
				internal set;
			}
			public IeCqiConfigurationPart3 OptionalCqiConfigurationPart3 {
				get;
				internal set;
			}
			public TagVersion3.Tagrel9 Optionalrel9 {
				get;
				internal set;
			}
			public ConfigurationBit AntennaCfgPresent {
				get;
				internal set;
			}
			public IeAntennaConfigurationPart1 OptionalAntennaConfigurationPart1 {
				get;
				internal set;
			}
			public IeAntennaConfigurationPart2 OptionalAntennaConfigurationPart2 {
				get;
				internal set;
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				_3GppStandardsVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				cursor.Move(16);
				var lteRrcConnReconfigSrsCfgIndex = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				var lteRrcConnReconfigBitfield = new byte[] { (byte)(lteRrcConnReconfigSrsCfgIndex >> 24 & 0xFF), (byte)(lteRrcConnReconfigSrsCfgIndex >> 16 & 0xFF), (byte)(lteRrcConnReconfigSrsCfgIndex >> 8 & 0xFF), (byte)(lteRrcConnReconfigSrsCfgIndex & 0xFF) };
				Cursor lteRrcConnReconfigBitfieldCursor = new ReverseCursor(32, true);
				var bitsetLteRrcConnReconfig = (int)DataBitConverter.ToUInt32BigEndian(lteRrcConnReconfigBitfield, lteRrcConnReconfigBitfieldCursor, 1);
				SrsCfgPresent = (ConfigurationBit)bitsetLteRrcConnReconfig;
				if (SrsCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					var SrsCfgPresent = new IeSrsConfigurationDedicated();
					SrsCfgPresent.Decode((new DataFrame(lteRrcConnReconfigBitfield,lteRrcConnReconfigBitfield.Length)), lteRrcConnReconfigBitfieldCursor, context);
					OptionalSrsConfiguration = SrsCfgPresent;
				}
				else { lteRrcConnReconfigBitfieldCursor.Move(25); }
				bitsetLteRrcConnReconfig = (int)DataBitConverter.ToUInt32BigEndian(lteRrcConnReconfigBitfield, lteRrcConnReconfigBitfieldCursor, 1);
				CqiCfgPresent = (ConfigurationBit)bitsetLteRrcConnReconfig;
				if (CqiCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					var CqiCfgPresent = new IeCqiConfigurationPart1();
					CqiCfgPresent.Decode((new DataFrame(lteRrcConnReconfigBitfield,lteRrcConnReconfigBitfield.Length)), lteRrcConnReconfigBitfieldCursor, context);
					OptionalCqiConfigurationPart1 = CqiCfgPresent;
				}
				else { lteRrcConnReconfigBitfieldCursor.Move(5); }
				var lteRrcConnReconfigSrsCfgIndex2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				var lteRrcConnReconfigBitfield2 = new byte[] { (byte)(lteRrcConnReconfigSrsCfgIndex2 >> 24 & 0xFF), (byte)(lteRrcConnReconfigSrsCfgIndex2 >> 16 & 0xFF), (byte)(lteRrcConnReconfigSrsCfgIndex2 >> 8 & 0xFF), (byte)(lteRrcConnReconfigSrsCfgIndex2 & 0xFF) };
				Cursor lteRrcConnReconfigBitfieldCursor2 = new ReverseCursor(32, true);
				if (CqiCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					var CqiCfgPresent = new IeCqiConfigurationPart2();
					CqiCfgPresent.Decode((new DataFrame(lteRrcConnReconfigBitfield2,lteRrcConnReconfigBitfield2.Length)), lteRrcConnReconfigBitfieldCursor2, context);
					OptionalCqiConfigurationPart2 = CqiCfgPresent;
				}
				else { lteRrcConnReconfigBitfieldCursor2.Move(32); }
				var lteRrcConnReconfigSrsCfgIndex3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				var lteRrcConnReconfigBitfield3 = new byte[] { (byte)(lteRrcConnReconfigSrsCfgIndex3 >> 24 & 0xFF), (byte)(lteRrcConnReconfigSrsCfgIndex3 >> 16 & 0xFF), (byte)(lteRrcConnReconfigSrsCfgIndex3 >> 8 & 0xFF), (byte)(lteRrcConnReconfigSrsCfgIndex3 & 0xFF) };
				Cursor lteRrcConnReconfigBitfieldCursor3 = new ReverseCursor(32, true);
				if (CqiCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					var CqiCfgPresent = new IeCqiConfigurationPart3();
					CqiCfgPresent.Decode((new DataFrame(lteRrcConnReconfigBitfield3,lteRrcConnReconfigBitfield3.Length)), lteRrcConnReconfigBitfieldCursor3, context);
					OptionalCqiConfigurationPart3 = CqiCfgPresent;
				}
				else { lteRrcConnReconfigBitfieldCursor3.Move(10); }
				if (_3GppStandardsVersion > 0)
				{
					var CqiCfgPresent = new TagVersion3.Tagrel9();
					CqiCfgPresent.Decode((new DataFrame(lteRrcConnReconfigBitfield3,lteRrcConnReconfigBitfield3.Length)), lteRrcConnReconfigBitfieldCursor3, context);
					Optionalrel9 = CqiCfgPresent;
				}
				else { lteRrcConnReconfigBitfieldCursor3.Move(1); }
				bitsetLteRrcConnReconfig = (int)DataBitConverter.ToUInt32BigEndian(lteRrcConnReconfigBitfield3, lteRrcConnReconfigBitfieldCursor3, 1);
				AntennaCfgPresent = (ConfigurationBit)bitsetLteRrcConnReconfig;
				if (AntennaCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					var AntennaCfgPresent = new IeAntennaConfigurationPart1();
					AntennaCfgPresent.Decode((new DataFrame(lteRrcConnReconfigBitfield3,lteRrcConnReconfigBitfield3.Length)), lteRrcConnReconfigBitfieldCursor3, context);
					OptionalAntennaConfigurationPart1 = AntennaCfgPresent;
				}
				else { lteRrcConnReconfigBitfieldCursor3.Move(17); }
				lteRrcConnReconfigBitfieldCursor3.Move(3);
				if (AntennaCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					var AntennaCfgPresent = new IeAntennaConfigurationPart2();
					AntennaCfgPresent.Decode(frame, cursor, context);
					OptionalAntennaConfigurationPart2 = AntennaCfgPresent;
					return;
				}
				cursor.Move(64);
			}
		}
		private byte version;
		private QualcommLteUplinkDedicatedConfiguration.TagVersion2 optionalVersion2;
		private QualcommLteUplinkDedicatedConfiguration.TagVersion3 optionalVersion3;
		public byte Version
		{
			get
			{
				return version;
			}
			internal set
			{
				version = value;
			}
		}
		/// <summary>
		/// <para>Opt Command: <tt>OPT</tt></para>
		/// <para>Enabled when <see cref="Version"/> <tt>EQ</tt> <code>2</code></para>
		/// </summary>
		public QualcommLteUplinkDedicatedConfiguration.TagVersion2 OptionalVersion2
		{
			get
			{
				return optionalVersion2;
			}
			internal set
			{
				optionalVersion2 = value;
			}
		}
		/// <summary>
		/// <para>Opt Command: <tt>OPT</tt></para>
		/// <para>Enabled when <see cref="Version"/> <tt>EQ</tt> <code>3</code></para>
		/// </summary>
		public QualcommLteUplinkDedicatedConfiguration.TagVersion3 OptionalVersion3
		{
			get
			{
				return optionalVersion3;
			}
			internal set
			{
				optionalVersion3 = value;
			}
		}
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteUplinkDedicatedConfiguration));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommLteUplinkDedicatedConfiguration(identity, data);
		}
		protected QualcommLteUplinkDedicatedConfiguration(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Version < 2 || Version > 3)
				context.AddRangeFaultWarning("Msg Version", Version, "2-3", cursor.BitPosition - 8, cursor.BitPosition - 1);
			if (Version == 2)
			{
    			var OptionalVersion = new TagVersion2();
    			OptionalVersion.Decode(frame, cursor, context);
    			OptionalVersion2 = OptionalVersion;
			}
			if (Version == 3)
			{
    			var OptionalVersion = new TagVersion3();
    			OptionalVersion.Decode(frame, cursor, context);
    			OptionalVersion3 = OptionalVersion;
			}
		}
	}
}
