#region Using Directives

using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

#endregion

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Message(MessageIdentity.InterlayerNasStatus)]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [ParentMessage(0x00000B5D, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("Interlayer NAS Status")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute]
    public partial class HiSiliconInterlayerNasStatus : HiSiliconReportedDataMessage
	{

		private RoamingStatus roamingStatus;
		private NasStatus serviceDomain;
		private ModeSelect accessMode;
		private IePlmn plmn;
		private IeTac tac;
		private uint cellIdentity;
		#region Message Properties
        /// <summary>
        /// Defines RoamingStatus as a <see cref="NORRIRA.Decoder.Messages.HiSilicon.RoamingStatus"/>.
        /// </summary>
		public RoamingStatus RoamingStatus
		{
			get { return roamingStatus; }
			internal set {roamingStatus = value; }
		}
        /// <summary>
        /// Defines ServiceDomain as a <see cref="NORRIRA.Decoder.Messages.HiSilicon.NasStatus"/>.
        /// </summary>
		public NasStatus ServiceDomain
		{
			get { return serviceDomain; }
			internal set { serviceDomain = value; }
		}
        /// <summary>
        /// Defines AccessMode as a <see cref="NORRIRA.Decoder.Messages.HiSilicon.ModeSelect"/>.
        /// </summary>
		public ModeSelect AccessMode
		{
			get { return accessMode; }
			internal set { accessMode = value; }
		}
        /// <summary>
        /// Defines Plmn as a <see cref="IePlmn"/>.
        /// </summary>
		public IePlmn Plmn
		{
			get { return plmn; }
			internal set { plmn = value; }
		}
        /// <summary>
        /// Defines Tac as a <see cref="IeTac"/>.
        /// </summary>
		public IeTac Tac
		{
			get { return tac; }
			internal set { tac = value; }
		}
        /// <summary>
        /// Defines CellIdentity as a <see cref="uint"/>.
        /// </summary>
		public uint CellIdentity
		{
			get { return cellIdentity; }
			internal set { cellIdentity = value; }
		}
		#endregion
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
			MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(HiSiliconInterlayerNasStatus));
		}

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconInterlayerNasStatus(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            long roamingStatus = (long)frame.Data.ToUInt64LittleEndian(cursor, 32);
            RoamingStatus = (RoamingStatus)roamingStatus;
            long serviceDomain = (long)frame.Data.ToUInt64LittleEndian(cursor, 32);
            ServiceDomain = (NasStatus)serviceDomain;
            long accessMode =  (long)frame.Data.ToUInt64LittleEndian(cursor, 32);
            AccessMode = (ModeSelect)accessMode;
            IePlmn plmn = new IePlmn();
            plmn.Decode(frame,cursor,context);
            Plmn = plmn;
            IeTac tac = new IeTac();
            tac.Decode(frame,cursor,context);
            Tac = tac;
            cursor.Move(16);
            CellIdentity = frame.Data.ToUInt32LittleEndian(cursor);
        }
	}
}
