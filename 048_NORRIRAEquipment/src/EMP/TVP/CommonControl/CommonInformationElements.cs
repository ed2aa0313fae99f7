using System;
using System.Collections.Generic;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;
using NORRIRA.Equipment.EMP.TVP.Enums;
using System.Linq;

namespace NORRIRA.Equipment.EMP.TVP.CommonControl
{
	/// <summary>
	/// Base implementation of the common Control-Messages, which define some common used IEs for some blocks.
	/// </summary>
	[Serializable]
	[CLSCompliant(false)]
	public abstract partial class CommonInformationElements: CommonControl
	{
		#region properties
		/// <summary>
		/// Gets the result of the common control message.
		/// </summary>
		public CCResultCode Result
		{
			get
			{
				return GetResultIEI(this);
			}
		}
		/// <summary>
		/// Gets the default IE
		/// </summary>
		public DefaultSetting Default
		{
			get
			{
				DefaultSetting result = DefaultSetting.AllDefault;
				CommonControlIE ie = GetIE((byte)IEI.Default);
				if(ie != null && ie.GetValue().Length==1)
				{
					result = (DefaultSetting) ie.GetValue()[0];
				}
				return result;
			}
		}
		public void AddDefaultIE(DefaultSetting value)
		{
			AddIE(new CommonControlIE((byte)IEI.Default,(byte) value));
		}
		#endregion

		#region helper methods
		public static CCResultCode GetResultIEI(CommonControl cc)
		{			
			CCResultCode result = CCResultCode.UnknownError;
			if(cc != null && cc.IE.Count > 0)
			{
				CommonControlIE ie = cc.IE[0];
				if(ie.IEI == (byte)IEI.Result && ie.Size >= 4 && ie.GetValue().Length >= 4)
				{
					result =(CCResultCode) ie.GetValue()[3];
				}
			}
			return result;
		}
		public static int GetFaultIndex(CommonControl cc)
		{
			int result = -1;
			if(cc != null && cc.IE.Count > 0)
			{
				CommonControlIE ie = cc.IE[0];
				if(ie.IEI == (byte)IEI.Result && ie.Size >= 5 && ie.GetValue().Length>=5)
				{
					result = ie.GetValue()[4];
				}
			}
			return result;
		}
		/// <summary>
		/// Returns the first IE with a given IEI
		/// </summary>
		/// <param name="iei">The ie of the iei</param>
		/// <returns>The first ie with a given iei, or null if no ie with this iei is available.</returns>
		protected CommonControlIE GetIE(byte iei)
		{
			CommonControlIE result = null;
			foreach(CommonControlIE ie in IE)
			{
				if(ie.IEI == iei)
				{
					result = ie;
					break;
				}
			}
			return result;
		}
		/// <summary>
		/// Returns all IEs with a given IEI
		/// </summary>
		/// <param name="iei">The iei to look for</param>
		/// <returns>All ie.</returns>
		protected IEnumerable<CommonControlIE> GetAllIE(byte iei)
		{
			System.Collections.ObjectModel.Collection<CommonControlIE> result = new System.Collections.ObjectModel.Collection<CommonControlIE>();
			foreach(CommonControlIE ie in IE)
			{
				if(ie.IEI == iei)
				{
					result.Add(ie);
				}
			}

            return result.AsEnumerable<CommonControlIE>();
		}

        /// <summary>
        /// Does a simple compare of a CommonControl with another
        /// 
        /// This method will evaluate true if the BlockId and the CasFunctionId is the same
        /// 
        /// This offer the possibilty to check if the perameter of a reply message is the same like expected
        /// and the given parameters can't be evaluated
        /// </summary>
        /// <param name="cc">The CommonControl to evaluate</param>
        /// <param name="blockId">The BlockId to evaluate</param>
        /// <param name="functionId">The CasFunctionId to evaluate</param>
        /// <returns>False if the CommonControl is null or if one of the given parameters are different, otherwise true</returns>
        protected static Boolean EqualBlockAndFunction(CommonControl cc, CCBlockId blockId, CASFunctionId functionId)
        {
            if (cc == null || cc.BlockId != blockId || cc.CasFunctionId != functionId)
                return false;

            return true;
        }

        /// <summary>
        /// Does a simple compare of a CommonControl with another
        /// 
        /// This method will evaluate true if the BlockId and the GasFunctionId is the same
        /// 
        /// This offer the possibilty to check if the perameter of a reply message is the same like expected
        /// and the given parameters can't be evaluated
        /// </summary>
        /// <param name="cc">The CommonControl to evaluate</param>
        /// <param name="blockId">The BlockId to evaluate</param>
        /// <param name="functionId">The GasFunctionId to evaluate</param>
        /// <returns>False if the CommonControl is null or if one of the given parameters are different, otherwise true</returns>
        protected static Boolean EqualBlockAndFunction(CommonControl cc, CCBlockId blockId, GASFunctionId functionId)
        {
            if (cc == null || cc.BlockId != blockId || cc.GasFunctionId != functionId)
                return false;

            return true;
        }

        /// <summary>
        /// Does a simple compare of a CommonControl with another
        /// 
        /// This method will evaluate true if the BlockId and the WasFunctionId is the same
        /// 
        /// This offer the possibilty to check if the perameter of a reply message is the same like expected
        /// and the given parameters can't be evaluated
        /// </summary>
        /// <param name="cc">The CommonControl to evaluate</param>
        /// <param name="blockId">The BlockId to evaluate</param>
        /// <param name="functionId">The WasFunctionId to evaluate</param>
        /// <returns>False if the CommonControl is null or if one of the given parameters are different, otherwise true</returns>
        protected static Boolean EqualBlockAndFunction(CommonControl cc, CCBlockId blockId, WASFunctionId functionId)
        {
            if (cc == null || cc.BlockId != blockId || cc.WasFunctionId != functionId)
                return false;

            return true;
        }
        #endregion
    }

}
