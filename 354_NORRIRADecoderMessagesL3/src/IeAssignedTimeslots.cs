using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Lib Reference : System_Core
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAssignedTimeslots
    {
        
        public global::System.Collections.ObjectModel.ReadOnlyCollection<System.Byte> OptionalTBF_TIMESLOT_ALLOCATIONList
        {
            get;
            internal set;
        }
        
        public IeAssignedTimeslots.TagSAME_USF OptionalSAME_USF
        {
            get;
            internal set;
        }
        
        public IeAssignedTimeslots.TagDIFFERENT_USF OptionalDIFFERENT_USF
        {
            get;
            internal set;
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, System.Byte nrTimeslots)
        {
            { // condition
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                { // condition true

                    #region list
                    System.Byte nrTimeslots_0 = (System.Byte)(0);
                    global::System.Collections.Generic.List<System.Byte> cp2_OptionalTBF_TIMESLOT_ALLOCATIONList = new global::System.Collections.Generic.List<System.Byte>();
                    for (int cp2_0 = (int)(0); cp2_0 < 256 && cp2_0 < nrTimeslots; cp2_0++)
                    {
                        System.Byte cp2_1 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        cp2_OptionalTBF_TIMESLOT_ALLOCATIONList.Add(cp2_1);
                        if ((cp2_1 == 1))
                        { // cond
                            nrTimeslots_0++;
                        } // end cond
                    }
                    this.OptionalTBF_TIMESLOT_ALLOCATIONList = new ReadOnlyCollection<System.Byte>(cp2_OptionalTBF_TIMESLOT_ALLOCATIONList);
                    nrTimeslots = nrTimeslots_0;
                    #endregion list

                } // end condition true
            }
            
            { // choice
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0))
                {
                    #region Tag
                    // Tag
                    IeAssignedTimeslots.TagSAME_USF TAG_OptionalSAME_USF = new IeAssignedTimeslots.TagSAME_USF();
                    TAG_OptionalSAME_USF.Decode(frame, cursor, context);
                    this.OptionalSAME_USF = TAG_OptionalSAME_USF;
                    #endregion
                }
                else
                {
                    #region Tag
                    // Tag
                    IeAssignedTimeslots.TagDIFFERENT_USF TAG_OptionalDIFFERENT_USF = new IeAssignedTimeslots.TagDIFFERENT_USF();
                    TAG_OptionalDIFFERENT_USF.Decode(frame, cursor, context, nrTimeslots);
                    this.OptionalDIFFERENT_USF = TAG_OptionalDIFFERENT_USF;
                    #endregion
                }
            }
            
        }

        
        /// <summary>
        /// Lib Reference : System_Core
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagSAME_USF
        {
            
            public System.Byte SAME_USF_ALLOCATION
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region integer
                this.SAME_USF_ALLOCATION = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                #endregion integer
                
            }
        }
        
        /// <summary>
        /// Lib Reference : System_Core
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagDIFFERENT_USF
        {
            
            public System.Byte FIRST_USF_ALLOCATION
            {
                get;
                internal set;
            }
            
            // List
            private System.Collections.ObjectModel.ReadOnlyCollection<IeAssignedTimeslots.TagDIFFERENT_USF.UsfAllocationListElement> m_usfAllocationList;
            public System.Collections.ObjectModel.ReadOnlyCollection<IeAssignedTimeslots.TagDIFFERENT_USF.UsfAllocationListElement> UsfAllocationList
            {
                get
                {
                    if (m_usfAllocationList == null)
                    {
                        m_usfAllocationList = new ReadOnlyCollection<IeAssignedTimeslots.TagDIFFERENT_USF.UsfAllocationListElement>(new global::System.Collections.Generic.List<IeAssignedTimeslots.TagDIFFERENT_USF.UsfAllocationListElement>());
                    }
                    return m_usfAllocationList;
                }
                internal set { this.m_usfAllocationList = value; }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, System.Byte nrTimeslots)
            {
                #region integer
                this.FIRST_USF_ALLOCATION = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                #endregion integer
                
                #region list
                global::System.Collections.Generic.List<IeAssignedTimeslots.TagDIFFERENT_USF.UsfAllocationListElement> cp1_UsfAllocationList = new List<UsfAllocationListElement>(nrTimeslots-1 <= 255 ? nrTimeslots-1 : 255);
                for (int cp1_0 = (int)(0); cp1_0 < 255 && cp1_0 < nrTimeslots-1; cp1_0++)
                {
                    IeAssignedTimeslots.TagDIFFERENT_USF.UsfAllocationListElement cp1_1 = new IeAssignedTimeslots.TagDIFFERENT_USF.UsfAllocationListElement();
                    cp1_1.Decode(frame, cursor, context, nrTimeslots);
                    cp1_UsfAllocationList.Add(cp1_1);
                }
                this.UsfAllocationList = new ReadOnlyCollection<IeAssignedTimeslots.TagDIFFERENT_USF.UsfAllocationListElement>(cp1_UsfAllocationList);
                #endregion list
                
            }
            
            /// <summary>
            /// Lib Reference : System_Core
            /// </summary>
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class UsfAllocationListElement
            {
                
                public System.Byte sameDiffInd
                {
                    get;
                    internal set;
                }
                
                public IeAssignedTimeslots.TagDIFFERENT_USF.UsfAllocationListElement.TagDIFF OptionalDIFF
                {
                    get;
                    internal set;
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, System.Byte nrTimeslots)
                {
                    #region integer
                    this.sameDiffInd = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    #endregion integer
                    
                    
                    { // condition
                        if ((sameDiffInd == 1))
                        { // condition true

                            #region Tag
                            // Tag
                            IeAssignedTimeslots.TagDIFFERENT_USF.UsfAllocationListElement.TagDIFF TAG_OptionalDIFF = new IeAssignedTimeslots.TagDIFFERENT_USF.UsfAllocationListElement.TagDIFF();
                            TAG_OptionalDIFF.Decode(frame, cursor, context);
                            this.OptionalDIFF = TAG_OptionalDIFF;
                            #endregion

                        } // end condition true
                    }

                }
                
                
                /// <summary>
                /// Lib Reference : System_Core
                /// </summary>
                [System.Serializable()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagDIFF
                {
                    
                    public System.Byte USF_ALLOCATION
                    {
                        get;
                        internal set;
                    }
                    
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        #region integer
                        this.USF_ALLOCATION = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        #endregion integer
                        
                    }
                }
            }
        }
    }
}
