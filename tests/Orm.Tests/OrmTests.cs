/*
 * Each test gets an empty SQLite database reached through ODBC. The constructor writes an odbc.ini
 * for the DSN, points ODBCINI at it, deletes the old database file and runs the shipped schema
 * statement by statement. The tests then call the sample's methods or an ORManager directly and
 * read the tables back with plain SQL through Rows. Dispose deletes the whole directory.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Reflection;
using ORM;
using ORManagerLibTest;
using Xunit;

namespace Orm.Tests
{
	// The sample's DSN "sampletestdb" points (ODBCINI) at a fresh SQLite file per test, made from the shipped schema.
	public class OrmTests : IDisposable
	{
		/// <summary>
		/// The directory name includes the process ID; within one process, the tests of this class
		/// run one after another, so they can share it.
		/// </summary>
		static readonly string Dir = Path.Combine(Path.GetTempPath(), "orm-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);
		static readonly string Db = Path.Combine(Dir, "sampletestdb.sqlite");

		public OrmTests()
		{
			Directory.CreateDirectory(Dir);
			File.WriteAllText(Path.Combine(Dir, "odbc.ini"), "[sampletestdb]\nDriver=SQLite3\nDatabase=" + Db + "\n");
			// This is set before any connection is opened, so the ODBC driver manager reads this
			// file when it resolves the DSN.
			Environment.SetEnvironmentVariable("ODBCINI", Path.Combine(Dir, "odbc.ini"));
			// Deleting the file makes the schema run against an empty database.
			File.Delete(Db);
			// Statements are split on ';', so none may contain a semicolon inside a literal. The
			// blank piece after the last statement is skipped.
			foreach (string sql in File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")).Split(';'))
				if (sql.Trim().Length > 0)
					Exec(sql);
		}

		public void Dispose()
		{
			Directory.Delete(Dir, true);
		}

		static void Exec(string sql)
		{
			using (OdbcConnection conn = new OdbcConnection(SampleApp.ODBC_CONN_STRING))
			{
				conn.Open();
				// Each statement runs on its own connection and is committed as soon as it
				// executes.
				new OdbcCommand(sql, conn).ExecuteNonQuery();
			}
		}

		// Rows of a query, each as "col|col|...".
		static List<string> Rows(string sql)
		{
			List<string> rows = new List<string>();
			using (OdbcConnection conn = new OdbcConnection(SampleApp.ODBC_CONN_STRING))
			{
				conn.Open();
				using (OdbcDataReader r = new OdbcCommand(sql, conn).ExecuteReader())
					while (r.Read())
					{
						object[] v = new object[r.FieldCount];
						r.GetValues(v);
						// A NULL column joins as an empty string. For example, a customer with
						// only an ID reads as "C1|||".
						rows.Add(string.Join("|", v));
					}
			}
			return rows;
		}

		[Fact]
		public void CreateNewItem_InsertsBothItems()
		{
			SampleApp.SampleCreateNewItem();
			Assert.Equal(new[] { "ITEM001NEW|New Item 1|This is a new Item ONE|100.5", "ITEM002NEW|New Item 2|This is a new Item TWO|200.5" },
				Rows("SELECT itemid, itemname, description, price FROM item ORDER BY itemid"));
		}

		[Fact]
		public void CreateNewCustomer_OneUpdateSavesCustomerAndAddressWithItsKey()
		{
			SampleApp.SampleCreateNewCustomer();
			// The address row is stored under the customer's key, although the test makes only one
			// update call.
			Assert.Equal(new[] { "CUST000NEW|New Customer|29|123456789" }, Rows("SELECT customerid, customername, age, phone FROM customer"));
			Assert.Equal(new[] { "CUST000NEW|China|New Cust Address 1|New Cust Address 2|New Cust City|New Cust State|A888811" },
				Rows("SELECT * FROM customeraddrinfo"));
		}

		[Fact]
		public void UpdateCustomer_SavesTheEditedCustomerAndAddress()
		{
			SampleApp.SampleCreateNewCustomer();
			SampleApp.SampleUpdateCustomer_CUST000NEW();
			Assert.Equal(new[] { "CUST000NEW|New Customer EDITED|29|987654321" }, Rows("SELECT customerid, customername, age, phone FROM customer"));
			Assert.Equal(new[] { "CUST000NEW|China|New Cust Address 1 EDITED|New Cust Address 2 EDITED|New Cust City|New Cust State|A888811" },
				Rows("SELECT * FROM customeraddrinfo"));
		}

		[Fact]
		public void Main_RunTwice_SavesTheHeaderDetailTransactionOnce()
		{
			// Main is not public, so it is found by reflection. Running it twice must not
			// duplicate any row.
			MethodInfo main = typeof(SampleApp).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
			main.Invoke(null, new object[] { new string[0] });
			main.Invoke(null, new object[] { new string[0] });
			// The total 1203.5 equals 2 × 100.5 plus 5 × 200.5, which are the two detail
			// quantities at the two item prices.
			Assert.Equal(new[] { "1|Sample Header transaction|1203.5|CUST000NEW" }, Rows("SELECT * FROM trxheader"));
			Assert.Equal(new[] { "1|1|ITEM001NEW|2", "2|1|ITEM002NEW|5" }, Rows("SELECT * FROM trxdetail ORDER BY seqnum"));
			Assert.Equal(new[] { "2|1|1" }, Rows("SELECT (SELECT COUNT(*) FROM item), (SELECT COUNT(*) FROM customer), (SELECT COUNT(*) FROM customeraddrinfo)"));
		}

		[Fact]
		public void UnsetValueFields_ReadAsDefaultAndAreStoredAsNull()
		{
			// Age and Bdate are never set, so they are stored as NULL and read back as 0 and
			// default(DateTime).
			ORManager orm = new ORManager(SampleApp.ODBC_CONN_STRING, 1);
			orm.Open();
			orm.UpdateObject(new Customer { CustomerID = "C1" });
			Customer cust = (Customer)orm.RetrieveObject(new Customer { CustomerID = "C1" });
			orm.Close();
			Assert.Equal(new[] { "C1|||" }, Rows("SELECT customerid, age, bdate, customername FROM customer"));
			Assert.Equal(0, cust.Age);
			Assert.Equal(default(DateTime), cust.Bdate);
		}

		[Fact]
		public void UpdateObject_WritesOnlyChangedFields()
		{
			SampleApp.SampleCreateNewCustomer();
			ORManager orm = new ORManager(SampleApp.ODBC_CONN_STRING, 1);
			orm.Open();
			Customer cust = (Customer)orm.RetrieveObject(new Customer { CustomerID = "CUST000NEW" });
			// Age is changed behind the ORM's back after the retrieve. It survives the update,
			// because only the changed Phone is written.
			Exec("UPDATE customer SET age = 40");
			cust.Phone = "555";
			orm.UpdateObject(cust);
			orm.Close();
			Assert.Equal(new[] { "40|555" }, Rows("SELECT age, phone FROM customer"));
		}

		[Fact]
		public void RetrieveObject_LoadsRelationsByParentKeyDownToTheDepth()
		{
			SampleApp.SampleCreateNewItem();
			SampleApp.SampleCreateNewCustomer();
			SampleApp.SampleHeaderDetailTransaction();
			// Depth 0 loads no relations. A header's detail list comes back empty, not null, and a
			// missing key yields null.
			ORManager shallow = new ORManager(SampleApp.ODBC_CONN_STRING, 0);
			shallow.Open();
			Assert.Null(((Customer)shallow.RetrieveObject(new Customer { CustomerID = "CUST000NEW" })).CustomerAddrInfoObject);
			Assert.Empty(((TrxHeader)shallow.RetrieveObject(new TrxHeader { HeaderID = 1 })).TrxDetailObjects);
			Assert.Null(shallow.RetrieveObject(new Customer { CustomerID = "NONE" }));
			// The depth passed to this call overrides the manager's 0 for this one call, and the
			// details are loaded by the header's key.
			TrxHeader trx = (TrxHeader)shallow.RetrieveObject(new TrxHeader { HeaderID = 1 }, 1);
			shallow.Close();
			Assert.Equal(new[] { "1/1/2", "2/1/5" }, trx.TrxDetailObjects.Cast<TrxDetail>().Select(d => d.SeqNum + "/" + d.HeaderID + "/" + d.Qty));
			// A manager of depth 2 loads the customer's address object.
			ORManager deep = new ORManager(SampleApp.ODBC_CONN_STRING, 2);
			deep.Open();
			Assert.Equal("New Cust City", ((Customer)deep.RetrieveObject(new Customer { CustomerID = "CUST000NEW" })).CustomerAddrInfoObject.City);
			deep.Close();
		}

		[Fact]
		public void FailedOrUncommittedTransaction_LeavesNothingBehind()
		{
			ORManager orm = new ORManager(SampleApp.ODBC_CONN_STRING, 1);
			orm.Open();
			orm.BeginTrans();
			orm.UpdateObject(new TrxHeader { HeaderID = 1 });
			// Closing without committing discards the header written inside the transaction.
			orm.Close();
			Assert.Empty(Rows("SELECT * FROM trxheader"));

			// With trxdetail dropped, the detail insert fails, and the header written in the same
			// UpdateObject is not left behind.
			Exec("DROP TABLE trxdetail");
			TrxHeader trx = new TrxHeader { HeaderID = 2 };
			trx.TrxDetailObjects.Add(new TrxDetail { SeqNum = 1 });
			orm.Open();
			Assert.Throws<OdbcException>(() => orm.UpdateObject(trx));
			orm.Close();
			Assert.Empty(Rows("SELECT * FROM trxheader"));

			// the sample's own transaction, failing at the detail insert, is rolled back and its connection released
			SampleApp.SampleCreateNewItem();
			SampleApp.SampleCreateNewCustomer();
			Assert.Throws<OdbcException>(() => SampleApp.SampleHeaderDetailTransaction());
			// SQLite rejects a write from another connection while a write transaction is still
			// open, so this insert succeeding, with only header 3 present, shows the failed run
			// left nothing behind.
			Exec("INSERT INTO trxheader (headerid) VALUES (3)");
			Assert.Equal(new[] { "3" }, Rows("SELECT headerid FROM trxheader"));
		}
	}
}
