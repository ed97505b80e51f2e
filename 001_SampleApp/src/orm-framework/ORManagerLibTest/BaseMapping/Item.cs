/*
 * Maps the item table with a string itemid key and name, description and price columns. Each
 * property reads or writes its column through GetValue and SetValue by name, and the table
 * declares no relations.
 */
using ORM;

namespace ORManagerLibTest
{
	#region TestBaseMapping Classes: Customer, CustomerAddrInfo, Item, TrxHeader, TrxDetail
	//**************************************************************************
	// Item class
	///*************************************************************************
	public class Item : BaseTableMapping
	{
		protected override void  InitTableDefinition(TableDefinition tableDef)
		{
			// define the item table, declare keyfield and fields
			tableDef.TableName        = "item";

			// specify the items table's fields
			tableDef.AddField(new KeyField("itemid", null, typeof(string)));
			tableDef.AddField(new Field("itemname", null, typeof(string)));
			tableDef.AddField(new Field("description", null, typeof(string)));
			tableDef.AddField(new Field("price", null, typeof(double)));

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

		public string ItemName
		{ 
			set 
			{ 		
				SetValue("itemname", value); 
			} 
			get 
			{ 											
				return    (string)GetValue("itemname");
			}
		}

		
		public string Description 
		{ 
			set 
			{ 		
				SetValue("description", value); 
			} 
			get 
			{ 											
				return    (string)GetValue("description");
			}
		}

		public double Price 
		{ 
			set 
			{ 		
				SetValue("price", value); 
			} 
			get 
			{ 											
				// The double unboxing cast throws if GetValue returns null. The sample multiplies
				// this value by a detail's Qty to build a header total: 2 × 100.5 = 201.
				return    (double)GetValue("price");
			}
		}
	}
	#endregion
}
