using System;

using ORM;

namespace ORManagerLibTest
{
	/// <summary>
	/// The samples share rows. Items and CUST000NEW must be created before they are updated or
	/// retrieved, so Main runs them in a fixed order.
	/// </summary>
	class SampleApp
	{
		public const string OLEDB_CONN_STRING = "provider=Microsoft.JET.OLEDB.4.0;data source=testdb.mdb";
		/// <summary>
		/// Every sample connects through this ODBC data source name.
		/// </summary>
		public const string ODBC_CONN_STRING = "DSN=sampletestdb";

		public static void SampleOpenAndClosingORM()
		{
			// This sample code demo simple open and close database connection
			ORManager orm = new ORManager(ODBC_CONN_STRING, 2);
			orm.Open(); // open connection
			orm.Close(); // close connection
		}
		
		public static void SampleCreateNewItem()
		{
			Console.WriteLine("[SampleApp::SampleCreateNewItem]");
			
			ORManager orm = new ORManager(ODBC_CONN_STRING, 2);
			// Open sits before the try, so if Open throws, the finally block with Close is not
			// reached.
			orm.Open(); // open connection
			try
			{
				// Creating and inserting New Item 1
				Item item = new Item();
				// Add new item	
				item.ItemID = "ITEM001NEW";
				item.ItemName = "New Item 1";
				item.Price = 100.5;
				item.Description = "This is a new Item ONE";

				// UpdateObject is used here to insert a new row. The update sample calls the same
				// method on an existing one.
				orm.UpdateObject(item);
			
				Console.WriteLine("Creating new Item 1: ItemID={0}, ItemName={1}, Price={2}, Description={3}", item.ItemID, item.ItemName, item.Price, item.Description);

				// Creating and inserting New Item 2
				item = new Item();
				// Add new item	
				item.ItemID = "ITEM002NEW";
				item.ItemName = "New Item 2";
				item.Price = 200.5;
				item.Description = "This is a new Item TWO";

				orm.UpdateObject(item);
			
				Console.WriteLine("Creating new Item 2: ItemID={0}, ItemName={1}, Price={2}, Description={3}", item.ItemID, item.ItemName, item.Price, item.Description);
			}
			finally
			{
				orm.Close(); // close connection
			}
		}

		public static void SampleCreateNewCustomer()
		{			
			Console.WriteLine("[SampleApp::SampleCreateNewCustomer]");
			
			ORManager orm = new ORManager(ODBC_CONN_STRING, 2);
			orm.Open(); // open connection
			try
			{
				// Creating and inserting New Customer			
				Customer cust = new Customer();
				// Add new customer	
				cust.CustomerID = "CUST000NEW";
				cust.CustomerName = "New Customer";
				cust.Phone = "123456789";
				cust.Age = 29;
				cust.Bdate = new DateTime(1979, 11, 16) ;
			
				// create new customer address info
				CustomerAddrInfo custAddrInfo = new CustomerAddrInfo();
				custAddrInfo.Address1 = "New Cust Address 1";
				custAddrInfo.Address2 = "New Cust Address 2";
				custAddrInfo.City = "New Cust City";
				custAddrInfo.Country = "China";
				custAddrInfo.Postal = "A888811";			
				custAddrInfo.State = "New Cust State";

				// set the CustomerAddrInfo to Customer, thus to relate Customer to its CustomerAddrInfo
				cust.CustomerAddrInfoObject = custAddrInfo;

				// Only the customer is passed to UpdateObject. The address object reaches it
				// solely through the relation property.
				orm.UpdateObject(cust);
			
				Console.WriteLine("Creating Customer and CustomerAddrInfo one-to-one relation");

				Console.WriteLine("new Customer: CustomerID={0}, CustomerName={1}, Phone={2}, Age={3}",				
					cust.CustomerID, cust.CustomerName, cust.Phone, cust.Age );
			
				Console.WriteLine("new CustomerAddrInfo: Address1={0}, Address2={1}, City={2}, Country={3}, Postal={4}, State={5}",
					custAddrInfo.Address1, custAddrInfo.Address2, custAddrInfo.City, custAddrInfo.Country,
					custAddrInfo.Postal, custAddrInfo.State);
			}
			finally
			{
				orm.Close(); // close connection
			}
		}
		
		public static void SampleUpdateCustomer_CUST000NEW()
		{
			Console.WriteLine("[SampleApp::SampleUpdateCustomer_CUST000NEW]");

			ORManager orm = new ORManager(ODBC_CONN_STRING, 2);
			orm.Open(); // open connection
			try
			{
				// Only the key is set before retrieval. RetrieveObject returns the loaded object,
				// which replaces cust.
				Customer cust = new Customer();					
				cust.CustomerID = "CUST000NEW";

				Console.WriteLine("Retrieving CustomerID={0}", cust.CustomerID);

				cust = (Customer)orm.RetrieveObject(cust);
			
				Console.WriteLine("Retrieved Customer: CustomerID={0}, CustomerName={1}, Phone={2}, Age={3}",				
					cust.CustomerID, cust.CustomerName, cust.Phone, cust.Age );
			
				// edit customer info
				cust.CustomerName = "New Customer EDITED";
				cust.Phone = "987654321";			
				// This reads CustomerAddrInfoObject with no null check, so it relies on the
				// retrieved customer carrying its address object.
				cust.CustomerAddrInfoObject.Address1 = "New Cust Address 1 EDITED";
				cust.CustomerAddrInfoObject.Address2 = "New Cust Address 2 EDITED";			

				orm.UpdateObject(cust);
			
				Console.WriteLine("Customer edited and updated...");
			}
			finally
			{
				orm.Close(); // close connection
			}
		}

		
		public static void SampleHeaderDetailTransaction()
		{
			Console.WriteLine("[SampleApp::SampleHeaderDetailTransaction]");

			ORManager orm = new ORManager(ODBC_CONN_STRING, 2);
			orm.Open(); // open connection
			try
			{
				// UpdateObject runs between BeginTrans and Commit, so the header and both details
				// are written inside one transaction.
				orm.BeginTrans();

				Console.WriteLine("Begin Trasaction...");

				//Retrieving Customer
				Customer cust = new Customer();
				cust.CustomerID = "CUST000NEW";
				// The second argument 1 is passed as given. The other RetrieveObject calls omit
				// it.
				cust = (Customer)orm.RetrieveObject(cust, 1);

				Console.WriteLine("Retrieve CustomerID={0}, CustomerName={1}...", cust.CustomerID, cust.CustomerName);

				//Retrieving Item 1			
				Item item = new Item();
				item.ItemID = "ITEM001NEW";
				item = (Item)orm.RetrieveObject(item);
			
				Console.WriteLine("Retrieve ItemID={0}, ItemName={1}...", item.ItemID, item.ItemName);

				//Retrieving Item 2			
				Item item2 = new Item();
				item2.ItemID = "ITEM002NEW";
				item2 = (Item)orm.RetrieveObject(item2);
			
				Console.WriteLine("Retrieve ItemID={0}, ItemName={1}...", item2.ItemID, item2.ItemName);

				// Defining some variable
				double total_amt= 0.0;			

				// Create header
				TrxHeader trx = new TrxHeader();
				// The header key is the fixed value 1.
				trx.HeaderID = 1;
				trx.Description = "Sample Header transaction";
				trx.CustomerID = cust.CustomerID;

				Console.WriteLine("Create TrxHeader HeaderID={0}, Description={1}, CustomerID={2}...", trx.HeaderID, trx.Description, trx.CustomerID );
			
				// Create first detail		
				TrxDetail trxDet = new TrxDetail();
				trxDet.SeqNum = 1;
				trxDet.ItemID = item.ItemID;
				trxDet.Qty = 2;

				Console.WriteLine("Create TrxDetail 1: ItemID={0}, Qty={1}, Price={2}", trxDet.ItemID, trxDet.Qty, item.Price );
				// This assigns rather than adds, which starts the running total. With the price
				// 100.5 from SampleCreateNewItem: 2 × 100.5 = 201.0.
				total_amt = trxDet.Qty*item.Price;

				// Create second detail
				TrxDetail trxDet2 = new TrxDetail();
				trxDet2.SeqNum = 2;
				trxDet2.ItemID = item2.ItemID;
				trxDet2.Qty = 5;
				Console.WriteLine("Create TrxDetail 2: ItemID={0}, Qty={1}, Price={2}", trxDet2.ItemID, trxDet2.Qty, item2.Price );

				// With the price 200.5: 5 × 200.5 = 1002.5, so the total becomes 1203.5.
				total_amt += trxDet2.Qty*item2.Price;

				// Add the detail item into header detail collection
				trx.TrxDetailObjects.Add(trxDet);
				trx.TrxDetailObjects.Add(trxDet2);
				// TotalAmt is set only after both detail amounts are summed and before
				// UpdateObject writes the header.
				trx.TotalAmt = total_amt;

				// now update the whole top mapping object trx
				orm.UpdateObject(trx);
			
				Console.WriteLine("TrxHeader Created...");

				// Commit follows UpdateObject, so the header and both details are committed
				// together.
				orm.Commit();

				Console.WriteLine("Commit Trasaction...");
			}
			finally
			{
				orm.Close(); // close connection
			}
		}
	
		/// <summary>
		/// Main calls the samples in dependency order: items, then customer, then the update, then
		/// the transaction that reads them.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			// Creaing sample new items
			SampleCreateNewItem();

			// Creating sample new customer, and its derived customer addrinfo
			SampleCreateNewCustomer();

			// Updating customer CUST000NEW
			SampleUpdateCustomer_CUST000NEW();

			// Sample show of header-detail transaction
			SampleHeaderDetailTransaction();
		}
	}
}
