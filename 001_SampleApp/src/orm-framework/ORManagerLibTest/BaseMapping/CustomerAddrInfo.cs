/*
 * Maps the customeraddrinfo table. InitTableDefinition names the table, makes customerid its key
 * and adds six string columns. Each property reads or writes its column through GetValue and
 * SetValue by that name. Customer reaches this class through its one-to-one relation, which is
 * named after this table.
 */
using ORM;

namespace ORManagerLibTest
{
	#region TestBaseMapping Classes: Customer, CustomerAddrInfo, Item, TrxHeader, TrxDetail
	//**************************************************************************
	// CustomerAddrInfo class
	///*************************************************************************
	public class CustomerAddrInfo : BaseTableMapping
	{
		/// <summary>
		/// Every column here is a string, so none of the getter casts throws on a null value; they
		/// return null instead.
		/// </summary>
		protected  override void InitTableDefinition(TableDefinition tableDef)
		{
			// define the customeraddrinfo table, declare keyfield and fields
			tableDef.TableName        = "customeraddrinfo";

			// specify the customeraddrinfo table's fields
			tableDef.AddField(new KeyField("customerid", null, typeof(string)));
			tableDef.AddField(new Field("country", null, typeof(string)));
			tableDef.AddField(new Field("address1", null, typeof(string)));
			tableDef.AddField(new Field("address2", null, typeof(string)));
			tableDef.AddField(new Field("city", null, typeof(string)));
			tableDef.AddField(new Field("state", null, typeof(string)));
			tableDef.AddField(new Field("postal", null, typeof(string)));
		}

		/// <summary>
		/// The key column shares its name with Customer's key. In the sample, only the customer's
		/// ID is set before the pair is saved; this one is left unset.
		/// </summary>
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

		
		public string Country 
		{ 
			set 
			{ 		
				SetValue("country", value); 
			} 
			get 
			{ 											
				return    (string)GetValue("country");
			}
		}

		public string Address1 
		{ 
			set 
			{ 		
				SetValue("address1", value); 
			} 
			get 
			{ 											
				return    (string)GetValue("address1");
			}
		}

		public string Address2 
		{ 
			set 
			{ 		
				SetValue("address2", value); 
			} 
			get 
			{ 											
				return    (string)GetValue("address2");
			}
		}


		public string City 
		{ 
			set 
			{ 		
				SetValue("city", value); 
			} 
			get 
			{
				return    (string)GetValue("city");
			}
		}

		
		public string State 
		{ 
			set 
			{ 		
				SetValue("state", value); 
			} 
			get 
			{ 											
				return    (string)GetValue("state");
			}
		}

		public string Postal 
		{ 
			set 
			{ 		
				SetValue("postal", value); 
			} 
			get 
			{ 											
				return    (string)GetValue("postal");
			}
		}
	}
	#endregion
}
