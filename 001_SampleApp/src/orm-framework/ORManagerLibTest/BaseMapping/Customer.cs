/*
 * Maps the customer table onto an object. InitTableDefinition registers the table name, the
 * customerid key, four data columns and a one-to-one link to CustomerAddrInfo. Each property then
 * reads or writes one of those entries through GetValue and SetValue, using the same name string,
 * so renaming a column means changing both places.
 */
using System;

using ORM;
namespace ORManagerLibTest
{
	#region TestBaseMapping Classes: Customer, CustomerAddrInfo, Item, TrxHeader, TrxDetail
	//**************************************************************************
	// Customer class
	///*************************************************************************
	public class Customer : BaseTableMapping
	{
		/// <summary>
		/// Each Field's type argument should agree with the cast in its getter: for example, age is
		/// declared as int and Age casts GetValue to int.
		/// </summary>
		protected override void  InitTableDefinition(TableDefinition tableDef)
		{
			// define the customer table, declare keyfield, fields and relation 
			tableDef.TableName        = "customer";

			// specify the customer table's fields
			tableDef.AddField(new KeyField("customerid", null, typeof(string)));
			tableDef.AddField(new Field("customername", null, typeof(string)));
			tableDef.AddField(new Field("age", null, typeof(int)));
			tableDef.AddField(new Field("phone", null, typeof(string)));
			tableDef.AddField(new Field("bdate", null, typeof(DateTime)));


			// specify the customer table's relation
			tableDef.AddTableRelation(new Table1to1Rel("customeraddrinfo", typeof(CustomerAddrInfo)));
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

		public string CustomerName 
		{ 
			set 
			{ 		
				SetValue("customername", value); 
			} 
			get 
			{ 											
				return    (string)GetValue("customername");
			}
		}

		public int Age 
		{ 
			set 
			{ 		
				SetValue("age", value); 
			} 
			get 
			{ 											
				// Unlike the string getters, which pass null through, this unboxing cast throws if
				// GetValue returns null or a value that is not an int.
				return    (int)GetValue("age");
			}
		}
		public string Phone
		{ 
			set 
			{ 		
				SetValue("phone", value); 
			} 
			get 
			{ 											
				return    (string)GetValue("phone");
			}
		}

		public DateTime Bdate
		{ 
			set 
			{ 		
				SetValue("bdate", value); 
			} 
			get 
			{ 											
				return    (DateTime)GetValue("bdate");
			}
		}
		
		// One-to-One mapping to the customer's address info
		public CustomerAddrInfo CustomerAddrInfoObject
		{
			set 
			{ 		
				// The key here is the related table name given to Table1to1Rel rather than a
				// column name, so this entry holds the whole linked CustomerAddrInfo object.
				SetValue("customeraddrinfo", value); 
			} 
			get 
			{ 											
				return    (CustomerAddrInfo)GetValue("customeraddrinfo");
			}
		}
	}
	#endregion
}
