using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType3
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public byte sib4indicator {get; internal set; }
		public IeCellIdentity cellIdentity {get; internal set; }
		public IeCellSelectReselectInfoSIB_3_4 cellSelectReselectInfo {get; internal set; }
		public IeCellAccessRestriction cellAccessRestriction {get; internal set; }
		public Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions {get; internal set; }

        // Method for decoding 
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context,1 );
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;


            // Decode - primitive
            // Integer Type Mapping
            this.sib4indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
                // IeCellIdentity
                var cellIdentity = new IeCellIdentity();
                cellIdentity.Decode(frame, cursor, context);
                this.cellIdentity = cellIdentity;

                // IeCellSelectReselectInfoSIB_3_4
                var cellSelectReselectInfo = new IeCellSelectReselectInfoSIB_3_4();
                cellSelectReselectInfo.Decode(frame, cursor, context);
                this.cellSelectReselectInfo = cellSelectReselectInfo;

                // IeCellAccessRestriction
                var cellAccessRestriction = new IeCellAccessRestriction();
                cellAccessRestriction.Decode(frame, cursor, context);
                this.cellAccessRestriction = cellAccessRestriction;

            // Optional
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {

                // Tagv4b0NonCriticalExtensions
                var v4b0NonCriticalExtensions = new Tagv4b0NonCriticalExtensions();
                v4b0NonCriticalExtensions.Decode(frame, cursor, context);
                this.Optionalv4b0NonCriticalExtensions = v4b0NonCriticalExtensions;

            }

        }
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagv4b0NonCriticalExtensions
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions { get; internal set; }
			public IeSysInfoType3_v4b0ext_IEs sysInfoType3_v4b0ext {get; internal set; }
			public Tagv590NonCriticalExtension Optionalv590NonCriticalExtension {get; internal set; }

			// Method for decoding 
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
				bitmapOfOptionalFlags.Decode(frame, cursor, context,1 );
				this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions = bitmapOfOptionalFlags;
		
		
				// Decode - primitive
						// IeSysInfoType3_v4b0ext_IEs
						var sysInfoType3_v4b0ext = new IeSysInfoType3_v4b0ext_IEs();
						sysInfoType3_v4b0ext.Decode(frame, cursor, context);
						this.sysInfoType3_v4b0ext = sysInfoType3_v4b0ext;
		
				// Optional
				if (this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
				{
		
					// Tagv590NonCriticalExtension
					var v590NonCriticalExtension = new Tagv590NonCriticalExtension();
					v590NonCriticalExtension.Decode(frame, cursor, context);
					this.Optionalv590NonCriticalExtension = v590NonCriticalExtension;
		
				}
		
			}
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagv590NonCriticalExtension
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtension { get; internal set; }
				public IeSysInfoType3_v590ext sysInfoType3_v590ext {get; internal set; }
				public Tagv5c0NoncriticalExtension Optionalv5c0NoncriticalExtension {get; internal set; }

				// Method for decoding 
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
					bitmapOfOptionalFlags.Decode(frame, cursor, context,1 );
					this.BitmapOfOptionalFlagsv590NonCriticalExtension = bitmapOfOptionalFlags;
			
			
					// Decode - primitive
							// IeSysInfoType3_v590ext
							var sysInfoType3_v590ext = new IeSysInfoType3_v590ext();
							sysInfoType3_v590ext.Decode(frame, cursor, context);
							this.sysInfoType3_v590ext = sysInfoType3_v590ext;
			
					// Optional
					if (this.BitmapOfOptionalFlagsv590NonCriticalExtension.BitFlagIsValidAndEnabled(0))
					{
			
						// Tagv5c0NoncriticalExtension
						var v5c0NoncriticalExtension = new Tagv5c0NoncriticalExtension();
						v5c0NoncriticalExtension.Decode(frame, cursor, context);
						this.Optionalv5c0NoncriticalExtension = v5c0NoncriticalExtension;
			
					}
			
				}
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class Tagv5c0NoncriticalExtension
				{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5c0NoncriticalExtension { get; internal set; }
					public IeSysInfoType3_v5c0ext_IEs sysInfoType3_v5c0ext {get; internal set; }
					public Tagv670NonCriticalExtension Optionalv670NonCriticalExtension {get; internal set; }

					// Method for decoding 
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
						bitmapOfOptionalFlags.Decode(frame, cursor, context,1 );
						this.BitmapOfOptionalFlagsv5c0NoncriticalExtension = bitmapOfOptionalFlags;
				
				
						// Decode - primitive
								// IeSysInfoType3_v5c0ext_IEs
								var sysInfoType3_v5c0ext = new IeSysInfoType3_v5c0ext_IEs();
								sysInfoType3_v5c0ext.Decode(frame, cursor, context);
								this.sysInfoType3_v5c0ext = sysInfoType3_v5c0ext;
				
						// Optional
						if (this.BitmapOfOptionalFlagsv5c0NoncriticalExtension.BitFlagIsValidAndEnabled(0))
						{
				
							// Tagv670NonCriticalExtension
							var v670NonCriticalExtension = new Tagv670NonCriticalExtension();
							v670NonCriticalExtension.Decode(frame, cursor, context);
							this.Optionalv670NonCriticalExtension = v670NonCriticalExtension;
				
						}
				
					}
					[Serializable]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class Tagv670NonCriticalExtension
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv670NonCriticalExtension { get; internal set; }
						public IeSysInfoType3_v670ext sysInfoType3_v670ext {get; internal set; }
						public Tagv770NonCriticalExtension Optionalv770NonCriticalExtension {get; internal set; }

						// Method for decoding 
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
							bitmapOfOptionalFlags.Decode(frame, cursor, context,1 );
							this.BitmapOfOptionalFlagsv670NonCriticalExtension = bitmapOfOptionalFlags;
					
					
							// Decode - primitive
									// IeSysInfoType3_v670ext
									var sysInfoType3_v670ext = new IeSysInfoType3_v670ext();
									sysInfoType3_v670ext.Decode(frame, cursor, context);
									this.sysInfoType3_v670ext = sysInfoType3_v670ext;
					
							// Optional
							if (this.BitmapOfOptionalFlagsv670NonCriticalExtension.BitFlagIsValidAndEnabled(0))
							{
					
								// Tagv770NonCriticalExtension
								var v770NonCriticalExtension = new Tagv770NonCriticalExtension();
								v770NonCriticalExtension.Decode(frame, cursor, context);
								this.Optionalv770NonCriticalExtension = v770NonCriticalExtension;
					
							}
					
						}
						[Serializable]
						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class Tagv770NonCriticalExtension
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtension { get; internal set; }
							public IeSysInfoType3_v770ext_IEs sysInfoType3_v770ext {get; internal set; }
							public Tagv830NonCriticalExtension Optionalv830NonCriticalExtension {get; internal set; }

							// Method for decoding 
							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
								bitmapOfOptionalFlags.Decode(frame, cursor, context,1 );
								this.BitmapOfOptionalFlagsv770NonCriticalExtension = bitmapOfOptionalFlags;
						
						
								// Decode - primitive
										// IeSysInfoType3_v770ext
										var sysInfoType3_v770ext = new IeSysInfoType3_v770ext_IEs();
										sysInfoType3_v770ext.Decode(frame, cursor, context);
										this.sysInfoType3_v770ext = sysInfoType3_v770ext;
						
								// Optional
								if (this.BitmapOfOptionalFlagsv770NonCriticalExtension.BitFlagIsValidAndEnabled(0))
								{
						
									// Tagv830NonCriticalExtension
									var v830NonCriticalExtension = new Tagv830NonCriticalExtension();
									v830NonCriticalExtension.Decode(frame, cursor, context);
									this.Optionalv830NonCriticalExtension = v830NonCriticalExtension;
						
								}
						
							}
							[Serializable]
							[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							public class Tagv830NonCriticalExtension
							{
								public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv830NonCriticalExtension { get; internal set; }
								public IeSysInfoType3_v830ext_IEs sysInfoType3_v830ext {get; internal set; }
								public Tagv860NonCriticalExtension Optionalv860NonCriticalExtension {get; internal set; }

								// Method for decoding 
								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
									bitmapOfOptionalFlags.Decode(frame, cursor, context,1 );
									this.BitmapOfOptionalFlagsv830NonCriticalExtension = bitmapOfOptionalFlags;
							
							
									// Decode - primitive
											// IeSysInfoType3_v830ext
											var sysInfoType3_v830ext = new IeSysInfoType3_v830ext_IEs();
											sysInfoType3_v830ext.Decode(frame, cursor, context);
											this.sysInfoType3_v830ext = sysInfoType3_v830ext;
							
									// Optional
									if (this.BitmapOfOptionalFlagsv830NonCriticalExtension.BitFlagIsValidAndEnabled(0))
									{
							
										// Tagv860NonCriticalExtension
										var v860NonCriticalExtension = new Tagv860NonCriticalExtension();
										v860NonCriticalExtension.Decode(frame, cursor, context);
										this.Optionalv860NonCriticalExtension = v860NonCriticalExtension;
							
									}
							
								}
								[Serializable]
								[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								public class Tagv860NonCriticalExtension
								{
									public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtension { get; internal set; }
									public IeSysInfoType3_v860ext_IEs sysInfoType3_v860ext {get; internal set; }
									public Tagv870NonCriticalExtension Optionalv870NonCriticalExtension {get; internal set; }

									// Method for decoding 
									public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
									{
										var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
										bitmapOfOptionalFlags.Decode(frame, cursor, context,1 );
										this.BitmapOfOptionalFlagsv860NonCriticalExtension = bitmapOfOptionalFlags;
								
								
										// Decode - primitive
												// IeSysInfoType3_v860ext
												var sysInfoType3_v860ext = new IeSysInfoType3_v860ext_IEs();
												sysInfoType3_v860ext.Decode(frame, cursor, context);
												this.sysInfoType3_v860ext = sysInfoType3_v860ext;
								
										// Optional
										if (this.BitmapOfOptionalFlagsv860NonCriticalExtension.BitFlagIsValidAndEnabled(0))
										{
								
											// Tagv870NonCriticalExtension
											var v870NonCriticalExtension = new Tagv870NonCriticalExtension();
											v870NonCriticalExtension.Decode(frame, cursor, context);
											this.Optionalv870NonCriticalExtension = v870NonCriticalExtension;
								
										}
								
									}
									[Serializable]
									[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									public class Tagv870NonCriticalExtension
									{
										public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv870NonCriticalExtension { get; internal set; }
										public IeSysInfoType3_v870ext_IEs sysInfoType3_v870ext {get; internal set; }
										public Tagv900NonCriticalExtension Optionalv900NonCriticalExtension {get; internal set; }

										// Method for decoding 
										public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
										{
											var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
											bitmapOfOptionalFlags.Decode(frame, cursor, context,1 );
											this.BitmapOfOptionalFlagsv870NonCriticalExtension = bitmapOfOptionalFlags;
									
									
											// Decode - primitive
													// IeSysInfoType3_v870ext
													var sysInfoType3_v870ext = new IeSysInfoType3_v870ext_IEs();
													sysInfoType3_v870ext.Decode(frame, cursor, context);
													this.sysInfoType3_v870ext = sysInfoType3_v870ext;
									
											// Optional
											if (this.BitmapOfOptionalFlagsv870NonCriticalExtension.BitFlagIsValidAndEnabled(0))
											{
									
												// Tagv900NonCriticalExtension
												var v900NonCriticalExtension = new Tagv900NonCriticalExtension();
												v900NonCriticalExtension.Decode(frame, cursor, context);
												this.Optionalv900NonCriticalExtension = v900NonCriticalExtension;
									
											}
									
										}
										[Serializable]
										[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										public class Tagv900NonCriticalExtension
										{
											public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv900NonCriticalExtension { get; internal set; }
											public IeSysInfoType3_v920ext_IEs sysInfoType3_v920ext {get; internal set; }
											public TagnonCriticalExtensions OptionalnonCriticalExtensions {get; internal set; }

											// Method for decoding 
											public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
											{
												var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
												bitmapOfOptionalFlags.Decode(frame, cursor, context,1 );
												this.BitmapOfOptionalFlagsv900NonCriticalExtension = bitmapOfOptionalFlags;
										
										
												// Decode - primitive
														// IeSysInfoType3_v920ext_IEs
														var sysInfoType3_v920ext = new IeSysInfoType3_v920ext_IEs();
														sysInfoType3_v920ext.Decode(frame, cursor, context);
														this.sysInfoType3_v920ext = sysInfoType3_v920ext;
										
												// Optional
												if (this.BitmapOfOptionalFlagsv900NonCriticalExtension.BitFlagIsValidAndEnabled(0))
												{
										
													// TagnonCriticalExtensions
													var nonCriticalExtensions = new TagnonCriticalExtensions();
													nonCriticalExtensions.Decode(frame, cursor, context);
													this.OptionalnonCriticalExtensions = nonCriticalExtensions;
										
												}
										
											}
											[Serializable]
											[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
											public class TagnonCriticalExtensions
											{
												// Method for decoding 
												public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
												{
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
    }
}
