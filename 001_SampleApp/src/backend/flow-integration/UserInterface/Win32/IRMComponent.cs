/*
 * Holds one component record in fields that one of four constructors fills, and exposes them
 * through properties. The XML constructor copies twelve attributes from a node. The other
 * constructors fill defaults for a root entry, for a view entry built from a view ID and name, or
 * for a component built from its ID, names, definition and view. Only FlPlnCmpntNm and HasTgt can
 * change after construction.
 */
using System;
using System.Xml;

namespace com.ibm.gre
{
    /// <summary>
    /// Summary description for IRMComponent.
    /// </summary>
    public class IRMComponent
	{
		public static int ROOT = -999;

		private long nFlPlnCmpntID;
		private string strFlPlnCmpntNm;
		private string strFlPlnCmpntCode;
		private string strFlPlnCmpntTtl;
		private int nFlPlnCmpntDefID;
		private string strFlPlnCmpntDefNm;
		private byte nFlPlnCmpntDefTyp;
		private int nFlPlnViewID;
		private string strFlPlnViewNm;
		private bool bHasTgt;
		private int nSecClsID;
		private int nSecClsLvl;
		
		/// <summary>
		/// Builds the root entry. Every ID is zero except the definition ID, which is the ROOT
		/// sentinel. HasTgt is false here, while the two other hand-built forms set it true.
		/// </summary>
		public IRMComponent() 
		{
			nFlPlnCmpntID = 0;
			strFlPlnCmpntNm = "";
			strFlPlnCmpntCode = "";
			strFlPlnCmpntTtl = "";
			nFlPlnCmpntDefID = IRMComponent.ROOT;
			strFlPlnCmpntDefNm = "Views";
			nFlPlnCmpntDefTyp = 0;
			nFlPlnViewID = 0;
			strFlPlnViewNm = "";
			bHasTgt = false;
			nSecClsID = 0;
			nSecClsLvl = 0;
		}
		
		/// <summary>
		/// Builds an entry for a view. The definition ID is the FILE_PLAN_VIEW value from
		/// IRMConstants, the component ID stays 0, and the caller's view ID and name are stored.
		/// </summary>
		public IRMComponent(int nFlPlnViewID, String strFlPlnViewNm) 
		{
			nFlPlnCmpntID = 0;
			strFlPlnCmpntNm = "";
			strFlPlnCmpntCode = "";
			strFlPlnCmpntTtl = "";
			nFlPlnCmpntDefID = (int)IRMConstants.ComponentDefinitionTypes.FILE_PLAN_VIEW;
			strFlPlnCmpntDefNm = "FilePlanView";
			nFlPlnCmpntDefTyp = 0;
			this.nFlPlnViewID = nFlPlnViewID;
			this.strFlPlnViewNm = strFlPlnViewNm;
			bHasTgt = true;
			nSecClsID = 0;
			nSecClsLvl = 0;
		}
		
		/// <summary>
		/// Each of the twelve attributes must be present, because GetNamedItem returns null for a
		/// missing one and reading Value on it then throws. The numeric attributes must parse, and
		/// FlPlnCmpntDefTyp must fit a byte (0 to 255), or Convert throws.
		/// </summary>
		public IRMComponent(XmlNode item) 
		{
			nFlPlnCmpntID = Convert.ToInt64( (item.Attributes.GetNamedItem("FlPlnCmpntID")).Value);
			strFlPlnCmpntNm = (item.Attributes.GetNamedItem("FlPlnCmpntNm")).Value;
			strFlPlnCmpntCode = (item.Attributes.GetNamedItem("FlPlnCmpntCode")).Value;
			strFlPlnCmpntTtl = (item.Attributes.GetNamedItem("FlPlnCmpntTtl")).Value;
			nFlPlnCmpntDefID = Convert.ToInt32((item.Attributes.GetNamedItem("FlPlnCmpntDefID")).Value);
			strFlPlnCmpntDefNm = (item.Attributes.GetNamedItem("FlPlnCmpntDefNm")).Value;
			nFlPlnCmpntDefTyp = Convert.ToByte((item.Attributes.GetNamedItem("FlPlnCmpntDefTyp")).Value);
			nFlPlnViewID = Convert.ToInt32((item.Attributes.GetNamedItem("FlPlnViewID")).Value);
			strFlPlnViewNm = (item.Attributes.GetNamedItem("FlPlnViewNm")).Value;
			// Any HasTgt text except "0" counts as true, so "1", "2" and an empty value all yield
			// true.
			bHasTgt = ( (item.Attributes.GetNamedItem("HasTgt")).Value != "0" ) ? true : false;
			nSecClsID = Convert.ToInt32((item.Attributes.GetNamedItem("SecClsID")).Value);
			nSecClsLvl = Convert.ToInt32((item.Attributes.GetNamedItem("SecClsLvl")).Value);
		}
		
		/// <summary>
		/// Code, view name and both security values are left empty or zero, the definition type is
		/// 0, and HasTgt is set true.
		/// </summary>
		public IRMComponent(long nFlPlnCmpntID, string strFlPlnCmpntNm, string strFlPlnCmpntTtl, int nFlPlnCmpntDefID, string strFlPlnCmpntDefNm, int nFlPlnViewID) 
		{
			this.nFlPlnCmpntID = nFlPlnCmpntID;
			this.strFlPlnCmpntNm = strFlPlnCmpntNm;
			this.strFlPlnCmpntCode = "";
			this.strFlPlnCmpntTtl = strFlPlnCmpntTtl;
			this.nFlPlnCmpntDefID = nFlPlnCmpntDefID;
			this.strFlPlnCmpntDefNm = strFlPlnCmpntDefNm;
			this.nFlPlnCmpntDefTyp = 0;
			this.nFlPlnViewID = nFlPlnViewID;
			this.strFlPlnViewNm = "";
			bHasTgt = true;
			nSecClsID = 0;
			nSecClsLvl = 0;
		}
		
		public long FlPlnCmpntID 
		{
			get { return nFlPlnCmpntID;}
		}

		public string FlPlnCmpntNm 
		{
			get { return strFlPlnCmpntNm;}
			set { strFlPlnCmpntNm = value;}
		}
		
		public string FlPlnCmpntCode 
		{
			get { return strFlPlnCmpntCode;}
		}
		
		public string FlPlnCmpntTtl 
		{
			get { return strFlPlnCmpntTtl;}
		}
		
		/// <summary>
		/// Widens the stored int to long on return.
		/// </summary>
		public long FlPlnCmpntDefID 
		{
			get { return nFlPlnCmpntDefID;}
		}
		
		public string FlPlnCmpntDefNm 
		{
			get { return strFlPlnCmpntDefNm;}
		}
		
		public byte FlPlnCmpntDefTyp 
		{
			get { return nFlPlnCmpntDefTyp;}
		}
		
		public int FlPlnViewID 
		{
			get { return nFlPlnViewID;}
		}
		
		public string FlPlnViewNm 
		{
			get { return strFlPlnViewNm;}
		}

		public bool HasTgt 
		{
			get { return bHasTgt;}
			set { bHasTgt = value;}
		}
		
		public int SecClsID 
		{
			get { return nSecClsID;}
		}

		public int SecClsLvl 
		{
			get { return nSecClsLvl;}
		}
	}
}
