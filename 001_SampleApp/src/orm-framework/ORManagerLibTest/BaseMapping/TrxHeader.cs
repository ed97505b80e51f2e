/*
 * Maps the trxheader table with an int headerid key, a description, a total amount and a customer
 * id, plus a one-to-many relation to TrxDetail. Properties read or write each entry through
 * GetValue and SetValue by name. The detail objects are kept as an ArrayList under the relation
 * name trxdetail.
 */
using System.Collections;

using ORM;

namespace ORManagerLibTest
{
	#region TestBaseMapping Classes: Customer, CustomerAddrInfo, Item, TrxHeader, TrxDetail
	//**************************************************************************
	// TrxHeader class
	///*************************************************************************
	public class TrxHeader : BaseTableMapping
	{
		protected override void  InitTableDefinition(TableDefinition tableDef)
		{
			// define the trxheader table, declare keyfield, fields and relation 
			tableDef.TableName        = "trxheader";

			// specify the trxheader table's fields
			tableDef.AddField(new KeyField("headerid", null, typeof(int)));
			tableDef.AddField(new Field("description", null, typeof(string)));
			tableDef.AddField(new Field("totalamt", null, typeof(double)));
			// customerid is a plain column rather than a declared relation, so the header holds
			// only the customer's ID string, not a Customer object.
			tableDef.AddField(new Field("customerid", null, typeof(string)));

			// specify the trxheader table's relation
			tableDef.AddTableRelation(new Table1toMRel("trxdetail", typeof(TrxDetail)));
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

		public double TotalAmt 
		{ 
			set 
			{ 		
				SetValue("totalamt", value); 
			} 
			get 
			{ 											
				return    (double)GetValue("totalamt");
			}
		}

		public string CustomerID 
		{ 
			set 
			{ 		
				SetValue("customerid", value); 
			} 
			get 
			{ 											
				return    (string)GetValue("customerid");
			}
		}

		public ArrayList TrxDetailObjects 
		{ 
			set 
			{ 		
				SetValue("trxdetail", value); 
			} 
			get 
			{ 											
				// The relation entry is cast to ArrayList. The sample calls Add on the list this
				// returns without ever setting it, then saves the header with both details
				// attached.
				return    (ArrayList)GetValue("trxdetail");
			}
		}

	}
	#endregion
}
