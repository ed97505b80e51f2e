using System;
using System.Collections;
using System.Collections.Generic;

namespace ORM
{
	// Base of a table mapping: holds the field and relation values and which fields were changed.
	public abstract class BaseTableMapping
	{
		internal readonly TableDefinition TableDef = new TableDefinition();
		internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();
		internal readonly HashSet<string> Changed = new HashSet<string>();

		protected BaseTableMapping()
		{
			InitTableDefinition(TableDef);
			foreach (TableRelation rel in TableDef.Relations)
				if (rel is Table1toMRel)
					Values[rel.Name] = new ArrayList();
		}

		protected abstract void InitTableDefinition(TableDefinition tableDef);

		// Stores a field or relation value; a field that gets a new value is marked changed.
		protected internal void SetValue(string name, object value)
		{
			object old;
			if (!Values.TryGetValue(name, out old) || !Equals(old, value))
				Changed.Add(name);
			Values[name] = value;
		}

		// Returns the stored value, else the field's default, else the default of the field's type.
		protected internal object GetValue(string name)
		{
			object value;
			if (Values.TryGetValue(name, out value) && value != null)
				return value;
			Field field = TableDef.Find(name);
			if (field == null)
				return null;
			if (field.DefaultValue != null)
				return field.DefaultValue;
			return field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null;
		}

		// The value written to the database: stored, else the field's default, else NULL.
		internal object DbValue(Field field)
		{
			object value;
			Values.TryGetValue(field.Name, out value);
			return value ?? field.DefaultValue ?? DBNull.Value;
		}
	}
}
