using System;
using System.Collections.Generic;

namespace ORM
{
	// A column of a mapped table: name, default value of an unset field, CLR type.
	public class Field
	{
		public readonly string Name;
		public readonly object DefaultValue;
		public readonly Type FieldType;

		public Field(string name, object defaultValue, Type fieldType)
		{
			Name = name;
			DefaultValue = defaultValue;
			FieldType = fieldType;
		}
	}

	// A column that is part of the table's key.
	public class KeyField : Field
	{
		public KeyField(string name, object defaultValue, Type fieldType) : base(name, defaultValue, fieldType)
		{
		}
	}

	// A relation to child rows; the name is both the value name and the child table.
	// Children are matched by the parent's key fields, copied into the child fields of the same name.
	public abstract class TableRelation
	{
		public readonly string Name;
		public readonly Type MappingType;

		protected TableRelation(string name, Type mappingType)
		{
			Name = name;
			MappingType = mappingType;
		}
	}

	// One child object.
	public class Table1to1Rel : TableRelation
	{
		public Table1to1Rel(string name, Type mappingType) : base(name, mappingType)
		{
		}
	}

	// A list (ArrayList) of child objects.
	public class Table1toMRel : TableRelation
	{
		public Table1toMRel(string name, Type mappingType) : base(name, mappingType)
		{
		}
	}

	// Table name, ordered fields and relations of a mapping.
	public class TableDefinition
	{
		public string TableName { get; set; }
		internal readonly List<Field> Fields = new List<Field>();
		internal readonly List<TableRelation> Relations = new List<TableRelation>();

		public void AddField(Field field)
		{
			Fields.Add(field);
		}

		public void AddTableRelation(TableRelation relation)
		{
			Relations.Add(relation);
		}

		internal Field Find(string name)
		{
			return Fields.Find(f => f.Name == name);
		}
	}
}
