using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;

namespace ORM
{
	/// <summary>
	/// Saves and loads table mappings through one ODBC connection
	/// (e.g. "DSN=sampletestdb" or "Driver=SQLite3;Database=file").
	/// The constructor's second argument is the default relation depth: how many levels of
	/// related objects RetrieveObject(obj) loads when no depth is given (0 = only the object's own row).
	/// UpdateObject inserts or updates by key, then saves related objects, parent first.
	/// </summary>
	public class ORManager
	{
		private readonly string connectionString;
		private readonly int defaultDepth;
		private OdbcConnection conn;
		private OdbcTransaction trans;

		public ORManager(string connectionString, int defaultDepth)
		{
			this.connectionString = connectionString;
			this.defaultDepth = defaultDepth;
		}

		public void Open()
		{
			conn = new OdbcConnection(connectionString);
			conn.Open();
		}

		// Rolls back a transaction that was not committed.
		public void Close()
		{
			if (trans != null)
				Rollback();
			conn.Close();
		}

		public void BeginTrans()
		{
			trans = conn.BeginTransaction();
		}

		public void Commit()
		{
			trans.Commit();
			trans = null;
		}

		private void Rollback()
		{
			trans.Rollback();
			trans = null;
		}

		// Saves the object and its related objects; in its own transaction when none is open.
		public void UpdateObject(BaseTableMapping obj)
		{
			if (trans != null)
			{
				Save(obj);
				return;
			}
			BeginTrans();
			try
			{
				Save(obj);
				Commit();
			}
			catch
			{
				Rollback();
				throw;
			}
		}

		public object RetrieveObject(BaseTableMapping obj)
		{
			return RetrieveObject(obj, defaultDepth);
		}

		// Loads the row with the keys set on obj into obj, and its relations down to depth levels; null if there is no row.
		public object RetrieveObject(BaseTableMapping obj, int depth)
		{
			List<Field> keys = obj.TableDef.Fields.Where(f => f is KeyField).ToList();
			ArrayList rows = Select(obj, keys, depth);
			return rows.Count > 0 ? rows[0] : null;
		}

		private void Save(BaseTableMapping obj)
		{
			TableDefinition def = obj.TableDef;
			List<Field> keys = def.Fields.Where(f => f is KeyField).ToList();
			bool exists;
			using (OdbcCommand cmd = Command("SELECT COUNT(*) FROM " + def.TableName + Where(keys), obj, keys))
				exists = Convert.ToInt32(cmd.ExecuteScalar()) > 0;
			if (!exists)
				Execute("INSERT INTO " + def.TableName + " (" + string.Join(", ", def.Fields.Select(f => f.Name))
					+ ") VALUES (" + string.Join(", ", def.Fields.Select(f => "?")) + ")", obj, def.Fields);
			else
			{
				List<Field> changed = def.Fields.Where(f => !(f is KeyField) && obj.Changed.Contains(f.Name)).ToList();
				if (changed.Count > 0)
					Execute("UPDATE " + def.TableName + " SET " + string.Join(", ", changed.Select(f => f.Name + "=?"))
						+ Where(keys), obj, changed.Concat(keys));
			}
			obj.Changed.Clear();

			foreach (TableRelation rel in def.Relations)
			{
				object value = obj.GetValue(rel.Name);
				IEnumerable children = value as IEnumerable ?? (value != null ? new[] { value } : new object[0]);
				foreach (BaseTableMapping child in children)
				{
					PassKeys(obj, child);
					Save(child);
				}
			}
		}

		// Loads every row matching the where fields of proto; the first row goes into proto itself.
		private ArrayList Select(BaseTableMapping proto, List<Field> where, int depth)
		{
			TableDefinition def = proto.TableDef;
			ArrayList rows = new ArrayList();
			using (OdbcCommand cmd = Command("SELECT " + string.Join(", ", def.Fields.Select(f => f.Name))
				+ " FROM " + def.TableName + Where(where), proto, where))
			using (OdbcDataReader reader = cmd.ExecuteReader())
				while (reader.Read())
				{
					BaseTableMapping obj = rows.Count == 0 ? proto : (BaseTableMapping)Activator.CreateInstance(proto.GetType());
					for (int i = 0; i < def.Fields.Count; i++)
						obj.Values[def.Fields[i].Name] = reader.IsDBNull(i) ? null : Convert.ChangeType(reader.GetValue(i), def.Fields[i].FieldType);
					obj.Changed.Clear();
					rows.Add(obj);
				}

			if (depth > 0)
				foreach (BaseTableMapping obj in rows)
					foreach (TableRelation rel in def.Relations)
					{
						BaseTableMapping child = (BaseTableMapping)Activator.CreateInstance(rel.MappingType);
						ArrayList children = Select(child, PassKeys(obj, child), depth - 1);
						if (rel is Table1toMRel)
						{
							ArrayList list = (ArrayList)obj.Values[rel.Name];
							list.Clear();
							list.AddRange(children);
						}
						else
							obj.Values[rel.Name] = children.Count > 0 ? children[0] : null;
					}
			return rows;
		}

		// Copies the parent's key fields into the child's fields of the same name; returns those child fields.
		private static List<Field> PassKeys(BaseTableMapping parent, BaseTableMapping child)
		{
			List<Field> passed = new List<Field>();
			foreach (Field key in parent.TableDef.Fields.Where(f => f is KeyField))
			{
				Field field = child.TableDef.Find(key.Name);
				if (field == null)
					continue;
				child.SetValue(field.Name, parent.GetValue(key.Name));
				passed.Add(field);
			}
			return passed;
		}

		private static string Where(IEnumerable<Field> fields)
		{
			string where = string.Join(" AND ", fields.Select(f => f.Name + "=?"));
			return where.Length > 0 ? " WHERE " + where : "";
		}

		private OdbcCommand Command(string sql, BaseTableMapping obj, IEnumerable<Field> parameters)
		{
			OdbcCommand cmd = new OdbcCommand(sql, conn, trans);
			foreach (Field field in parameters)
				cmd.Parameters.AddWithValue(field.Name, obj.DbValue(field));
			return cmd;
		}

		private void Execute(string sql, BaseTableMapping obj, IEnumerable<Field> parameters)
		{
			using (OdbcCommand cmd = Command(sql, obj, parameters))
				cmd.ExecuteNonQuery();
		}
	}
}
