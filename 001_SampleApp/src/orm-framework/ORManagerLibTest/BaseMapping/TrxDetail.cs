/*
 * Maps the trxdetail table, whose rows are identified by two key fields, seqnum and headerid, and
 * which also carry an item id and a quantity. Each property reads or writes its column through
 * GetValue and SetValue by name.
 */
using ORM;

namespace ORManagerLibTest
{
	#region TestBaseMapping Classes: Customer, CustomerAddrInfo, Item, TrxHeader, TrxDetail
	//**************************************************************************
	// TrxDetail class
	///*************************************************************************
	public class TrxDetail : BaseTableMapping
	{
		protected override void  InitTableDefinition(TableDefinition tableDef)
		{
			// define the trxdetail table, declare keyfields and fields
			tableDef.TableName        = "trxdetail";

			// specify the trxdetail table's fields
			tableDef.AddField(new KeyField("seqnum", null, typeof(int)));
			// This second KeyField makes the key composite, so a seqnum only has to be distinct
			// within one header. In the sample, two details under header 1 are numbered 1 and 2.
			tableDef.AddField(new KeyField("headerid", null, typeof(int)));
			tableDef.AddField(new Field("itemid", null, typeof(string)));
			tableDef.AddField(new Field("qty", null, typeof(int)));
		}

		public int SeqNum 
		{ 
			set 
			{ 		
				SetValue("seqnum", value); 
			} 
			get 
			{ 											
				// This int getter and the others throw if GetValue returns null, because a null
				// value cannot be unboxed to int.
				return    (int)GetValue("seqnum");
			}
		}

		
		public int HeaderID 
		{ 
			set 
			{ 		
				SetValue("headerid", value); 
			} 
			get 
			{ 											
				return    (int)GetValue("headerid");
			}
		}

		public string ItemID 
		{ 
			set 
			{ 		
				SetValue("itemid", value); 
			} 
			get 
			{ 											
				return    (string)GetValue("itemid");
			}
		}
		
		public int Qty 
		{ 
			set 
			{ 		
				SetValue("qty", value); 
			} 
			get 
			{ 											
				return    (int)GetValue("qty");
			}
		}
	}
	#endregion
}
