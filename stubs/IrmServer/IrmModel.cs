// Stand-in for the records-management engine: the in-memory model behind ClientSession (see ClientSession.cs).
// Seeded file plan:
//   data sources jdbc/irm (IRMDB), jdbc/irmtest (IRMTEST); users admin/admin (ID 1), clerk/clerk (ID 2);
//   host QAHost (SampleHostUserName / HOST_PASSWORD_PLACEHOLDER) maps any external user to a user of that name.
//   views 1 Classification, 2 Storage, 3 Retired (empty); full paths "FP:" + view + "/" + names.
//   definitions 1 Series, 2 Folder (Active, Closed +365 d, Destroy +7 y), 3 Record (Active, Archived +2 y,
//   Destroy +10 y), 4 Box; allowed targets: Classification root > Series > Folder or Record, Folder > Record, Storage root > Box > Folder, Record.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Linq;

namespace com.ibm.gre
{
	internal class IrmModel
	{
		class Attr { public string Col, Caption; public int Typ, Max, Ctrl = 1; public bool Mandatory, ReadOnly; }
		class Def { public int Id, ViewId; public string Name; public byte Typ; public Attr[] Attrs; public (string Name, int Days)[] Phases; }
		class Cmp { public long Id; public Def Def; public Dictionary<string, string> Values; public List<(long P, int V)> Links = new List<(long P, int V)>(); public int Phase; public DateTime PhaseDt; }
		class Task { public string Id, Name; public int Type, Status; public long User; public DateTime Start, StatusTime; public Dictionary<int, string> Logs = new Dictionary<int, string>(); }

		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
		static readonly (string, string, int)[] LifeCycleCols = { ("NameFullPath", "Full Path", 6), ("Conflict", "Conflict", 5), ("NextEligiblePhaseName", "Next Phase", 6), ("NextEligiblePhaseDate", "Eligible Date", 3) };

		readonly Dictionary<string, string> m_dataSources = new Dictionary<string, string> { { "jdbc/irm", "IRMDB" }, { "jdbc/irmtest", "IRMTEST" } };
		readonly Dictionary<string, (long Id, string Pwd)> m_users = new Dictionary<string, (long, string)> { { "admin", (1, "admin") }, { "clerk", (2, "clerk") } };
		readonly Dictionary<string, (string User, string Pwd)> m_hosts = new Dictionary<string, (string, string)> { { "QAHost", ("SampleHostUserName", "HOST_PASSWORD_PLACEHOLDER") } };
		readonly Dictionary<string, string> m_config = new Dictionary<string, string> {
			{ "sysFullPathPrefix", "FP:" }, { "sysFullPathLevelDelimiter", "/" }, { "sysTransferRecordsContentDir", "transfer/content" },
			{ "sysKeepMetaDataOnAccession", "0" }, { "sysTransferRecordsMetaDataDir", "transfer/metadata" } };
		readonly Dictionary<int, string> m_views = new Dictionary<int, string> { { 1, "Classification" }, { 2, "Storage" }, { 3, "Retired" } };
		readonly Dictionary<int, Def> m_defs = new Dictionary<int, Def>();
		readonly List<(int Src, int Tgt, int View)> m_rels = new List<(int, int, int)> { (0, 1, 1), (1, 2, 1), (1, 3, 1), (2, 3, 1), (0, 4, 2), (4, 2, 2), (4, 3, 2) };
		readonly Dictionary<long, Cmp> m_cmps = new Dictionary<long, Cmp>();
		readonly List<XElement> m_queries = new List<XElement>();
		readonly List<Task> m_tasks = new List<Task>();
		long m_lastId, m_lastTask;

		public IrmModel()
		{
			Attr[] common = { A("FlPlnCmpntID", "ID", 5, 0, false, true), A("FlPlnCmpntNm", "Name", 6, 64, true), A("FlPlnCmpntCode", "Code", 6, 32),
				A("FlPlnCmpntTtl", "Title", 6, 128), A("LastAddtnDt", "Date Added", 10, 0, false, true), A("LastRtrvDt", "Last Retrieved", 10, 0, false, true),
				A("RowVrsn", "Row Version", 5, 0, false, true), A("SecClsID", "Security Classification", 5, 0) };
			common[3].Ctrl = 2;
			var none = new (string, int)[0];
			AddDef(1, "Series", 1, 1, common, none);
			AddDef(2, "Folder", 1, 1, common, new[] { ("Active", 0), ("Closed", 365), ("Destroy", 7 * 365) });
			AddDef(3, "Record", 2, 1, common.Concat(new[] { A("Author", "Author", 6, 64), A("RecordDt", "Record Date", 3, 0) }).ToArray(),
				new[] { ("Active", 0), ("Archived", 730), ("Destroy", 3650) });
			AddDef(4, "Box", 1, 2, common, none);

			long fin = Seed(1, 0, "Finance", "FIN", "2022-01-01");
			long inv = Seed(2, fin, "Invoices 2023", "FIN-01", "2023-01-01");
			long inv1 = Seed(3, inv, "Invoice 1001", "FIN-01-1", "2023-02-01", "Ann");
			Seed(3, inv, "Invoice 1002", "FIN-01-2", "2023-03-01", "Bob");
			long bud = Seed(2, fin, "Budgets", "FIN-02", "2025-01-01");
			Seed(3, bud, "Budget plan", "FIN-02-1", "2026-03-01", "Ann");
			long hr = Seed(1, 0, "Personnel", "HR", "2022-01-01");
			Seed(2, hr, "Staff files", "HR-01", "2024-05-01");
			long box = Seed(4, 0, "Box A", "BX-A", "2023-06-01");
			m_cmps[inv1].Links.Add((box, 2));

			Query(1, 1, "Components by name", Field("FlPlnCmpntNm", "Name", 6, 7));
			Query(2, 1, "Components added between", Field("LastAddtnDt", "Added from", 10, 5), Field("LastAddtnDt", "Added to", 10, 6));
			Query(3, 1, "Records by author", Field("Author", "Author", 6, 4));
			Query(4, 2, "Life cycle by name", Field("FlPlnCmpntNm", "Name", 6, 7));
			Query(5, 2, "Life cycle by component type", Field("FlPlnCmpntDefNm", "Component Type", 6, 4));
		}

		static Attr A(string col, string caption, int typ, int max, bool mandatory = false, bool readOnly = false)
		{
			return new Attr { Col = col, Caption = caption, Typ = typ, Max = max, Mandatory = mandatory, ReadOnly = readOnly };
		}
		void AddDef(int id, string name, byte typ, int viewId, Attr[] attrs, (string, int)[] phases)
		{
			m_defs[id] = new Def { Id = id, Name = name, Typ = typ, ViewId = viewId, Attrs = attrs, Phases = phases };
		}
		long Seed(int defId, long parentId, string name, string code, string added, string author = null)
		{
			Dictionary<string, string> f = NewValues(m_defs[defId]);
			f["FlPlnCmpntNm"] = f["FlPlnCmpntTtl"] = name;
			f["FlPlnCmpntCode"] = code;
			f["RowVrsn"] = "1";
			if (author != null) { f["Author"] = author; f["RecordDt"] = added; }
			return NewCmp(m_defs[defId], parentId, f, DateTime.Parse(added, Inv)).Id;
		}
		static XElement Field(string col, string caption, int typ, int op)
		{
			return new XElement("Field", new XAttribute("FlPlnCmpntAttrDefColNm", col), new XAttribute("Caption", caption),
				new XAttribute("FlPlnCmpntAttrDefDatTyp", typ), new XAttribute("Operator", op), "");
		}
		void Query(long id, int type, string name, params XElement[] fields)
		{
			m_queries.Add(new XElement("Query", new XAttribute("SavedQueryID", id), new XAttribute("QueryType", type), new XAttribute("SavedQueryNm", name), fields));
		}

		// ---- XML helpers ----
		internal static SoapException Fault(string msg) { return new SoapException(msg, SoapException.ClientFaultCode); }
		static XElement Parse(string xml)
		{
			try { return XElement.Parse(xml); }
			catch (XmlException e) { throw Fault("Invalid XML: " + e.Message); }
		}
		static XElement Item(params object[] kv)
		{
			var e = new XElement("Item");
			for (int i = 0; i < kv.Length; i += 2) e.SetAttributeValue((string)kv[i], kv[i + 1]);
			return e;
		}
		static string Xml(XElement e) { return e.ToString(SaveOptions.DisableFormatting); }
		static string List(IEnumerable<XElement> items) { return Xml(new XElement("List", items)); }
		static string ResultList(IEnumerable<(string Col, string Cap, int Typ)> cols, IEnumerable<XElement> rows)
		{
			return Xml(new XElement("ResultList",
				new XElement("MetaData", new XElement("List", cols.Select(c => Item("FlPlnCmpntAttrDefColNm", c.Col, "FlPlnCmpntAttrDefCapt", c.Cap, "FlPlnCmpntAttrDefDatTyp", c.Typ)))),
				new XElement("Data", new XElement("List", rows))));
		}
		static string Stamp(DateTime d) { return d.ToString("yyyy-MM-dd HH:mm:ss", Inv); }
		static string Val(Cmp c, string col) { string v; return c.Values.TryGetValue(col, out v) ? v : ""; }
		static string FieldVal(XElement e, string col)
		{
			return e.Elements("Field").Where(f => (string)f.Attribute("FlPlnCmpntAttrDefColNm") == col).Select(f => f.Value).FirstOrDefault() ?? "";
		}
		static bool Parses(string v, int typ)
		{
			DateTime d; double n;
			if (typ == 3 || typ == 10) return DateTime.TryParse(v, Inv, DateTimeStyles.None, out d);
			if (typ == 4 || typ == 5) return double.TryParse(v, NumberStyles.Float, Inv, out n);
			return typ != 1 || v == "0" || v == "1";
		}

		// ---- data sources and login ----
		internal string DataSourceList() { return List(m_dataSources.Select(d => Item("JNDIName", d.Key, "Name", d.Value))); }
		void CheckDataSource(string jndiName)
		{
			if (jndiName == null || !m_dataSources.ContainsKey(jndiName)) throw Fault("Unknown data source: " + jndiName);
		}
		internal long Login(string userName, string password, string jndiName)
		{
			CheckDataSource(jndiName);
			(long Id, string Pwd) u;
			if (userName == null || !m_users.TryGetValue(userName, out u) || u.Pwd == null || u.Pwd != password) throw Fault("Invalid user name or password");
			return u.Id;
		}
		internal long HostLogin(string extUserId, string hostName, string hostUser, string hostPwd, string jndiName)
		{
			CheckDataSource(jndiName);
			(string User, string Pwd) h;
			if (hostName == null || !m_hosts.TryGetValue(hostName, out h) || h.User != hostUser || h.Pwd != hostPwd) throw Fault("Host login refused for host " + hostName);
			if (string.IsNullOrEmpty(extUserId)) throw Fault("No external user");
			if (!m_users.ContainsKey(extUserId)) m_users[extUserId] = (m_users.Values.Max(x => x.Id) + 1, null);
			return m_users[extUserId].Id;
		}

		internal string ConfigValue(string key)
		{
			string v;
			if (!m_config.TryGetValue(key, out v)) throw Fault("Unknown engine configuration value: " + key);
			return v;
		}

		// ---- views and definitions ----
		internal string ViewList() { return List(m_views.Select(v => Item("FlPlnViewID", v.Key, "FlPlnViewNm", v.Value))); }
		string ViewName(int viewId)
		{
			string v;
			if (!m_views.TryGetValue(viewId, out v)) throw Fault("Unknown view: " + viewId);
			return v;
		}
		internal void DeleteView(int viewId)
		{
			string name = ViewName(viewId);
			if (m_cmps.Values.Any(c => c.Links.Any(l => l.V == viewId))) throw Fault("The view " + name + " is not empty");
			m_views.Remove(viewId);
			m_rels.RemoveAll(r => r.View == viewId);
		}
		Def GetDef(long defId)
		{
			Def d;
			if (!m_defs.TryGetValue((int)defId, out d)) throw Fault("Unknown component definition: " + defId);
			return d;
		}
		internal string DefinitionXml(long defId)
		{
			Def d = GetDef(defId);
			return List(new[] { Item("FlPlnCmpntDefID", d.Id, "FlPlnCmpntDefNm", d.Name, "FlPlnCmpntDefTyp", d.Typ, "PrmViewID", d.ViewId, "FlPlnViewNm", ViewName(d.ViewId)) });
		}
		// DefTgtID is the target definition's ID.
		internal string AllowedTargetList(long cmpntId, int viewId)
		{
			int src = cmpntId == 0 ? 0 : GetCmp(cmpntId).Def.Id;
			return List(m_rels.Where(r => r.Src == src && (cmpntId != 0 || r.View == viewId)).Select(r => m_defs[r.Tgt])
				.Select(d => Item("FlPlnCmpntDefTgtID", d.Id, "FlPlnCmpntDefID", d.Id, "FlPlnCmpntDefNm", d.Name, "PrmViewID", d.ViewId)));
		}

		// ---- components ----
		Cmp GetCmp(long id)
		{
			Cmp c;
			if (!m_cmps.TryGetValue(id, out c)) throw Fault("Unknown component: " + id);
			return c;
		}
		IEnumerable<Cmp> Children(long parentId, int viewId) { return m_cmps.Values.Where(c => c.Links.Contains((parentId, viewId))); }
		IEnumerable<(int V, string Path)> Paths(Cmp c, bool byCode = false)
		{
			string name = Val(c, byCode ? "FlPlnCmpntCode" : "FlPlnCmpntNm"), delim = m_config["sysFullPathLevelDelimiter"];
			foreach (var l in c.Links)
			{
				if (l.P == 0) yield return (l.V, m_config["sysFullPathPrefix"] + m_views[l.V] + delim + name);
				else foreach (var p in Paths(m_cmps[l.P], byCode)) if (p.V == l.V) yield return (l.V, p.Path + delim + name);
			}
		}
		internal string FullPath(long cmpntId, int viewId, bool byCode)
		{
			string viewName = ViewName(viewId);
			if (cmpntId == 0) return m_config["sysFullPathPrefix"] + viewName;
			Cmp c = GetCmp(cmpntId);
			return Paths(c, byCode).Where(p => p.V == viewId).Select(p => p.Path).FirstOrDefault() ?? throw Fault(Val(c, "FlPlnCmpntNm") + " is not in the view " + viewName);
		}
		internal string TargetList(int viewId, long cmpntId, string defFilterXml)
		{
			ViewName(viewId);
			if (cmpntId != 0) GetCmp(cmpntId);
			var defs = string.IsNullOrEmpty(defFilterXml) ? new List<int>() : Parse(defFilterXml).Elements("Item").Select(i => (int)i.Attribute("FlPlnCmpntDefID")).ToList();
			return List(Children(cmpntId, viewId).Where(c => defs.Count == 0 || defs.Contains(c.Def.Id)).Select(c => Item(
				"FlPlnCmpntID", c.Id, "FlPlnCmpntNm", Val(c, "FlPlnCmpntNm"), "FlPlnCmpntCode", Val(c, "FlPlnCmpntCode"), "FlPlnCmpntTtl", Val(c, "FlPlnCmpntTtl"),
				"FlPlnCmpntDefID", c.Def.Id, "FlPlnCmpntDefNm", c.Def.Name, "FlPlnCmpntDefTyp", c.Def.Typ, "FlPlnViewID", viewId, "FlPlnViewNm", m_views[viewId],
				"HasTgt", Children(c.Id, viewId).Any() ? 1 : 0, "SecClsID", Val(c, "SecClsID") == "" ? "0" : Val(c, "SecClsID"), "SecClsLvl", 0)));
		}
		static Dictionary<string, string> NewValues(Def d)
		{
			var f = d.Attrs.ToDictionary(a => a.Col, a => "");
			f["RowVrsn"] = f["SecClsID"] = "0";
			return f;
		}
		static string FieldsXml(Def d, Dictionary<string, string> values)
		{
			return Xml(new XElement("Fields", d.Attrs.Select(a => new XElement("Field", new XAttribute("FlPlnCmpntAttrDefColNm", a.Col), new XAttribute("FlPlnCmpntDefID", d.Id),
				new XAttribute("Caption", a.Caption), new XAttribute("FlPlnCmpntAttrDefDatTyp", a.Typ), new XAttribute("Mandatory", a.Mandatory ? 1 : 0),
				new XAttribute("ReadOnly", a.ReadOnly ? 1 : 0), new XAttribute("DatTypMaxLngth", a.Max), new XAttribute("ControlType", a.Ctrl), values[a.Col]))));
		}
		internal string NewComponentFields(long defTgtId) { Def d = GetDef(defTgtId); return FieldsXml(d, NewValues(d)); }
		internal string ComponentFields(long cmpntId)
		{
			Cmp c = GetCmp(cmpntId);
			c.Values["LastRtrvDt"] = Stamp(DateTime.Now);
			return FieldsXml(c.Def, c.Values);
		}
		// Checks the sent fields against the definition and returns the new values (RowVrsn bumped).
		static Dictionary<string, string> Apply(Def d, Dictionary<string, string> old, string fieldsXml, bool isNew)
		{
			var f = new Dictionary<string, string>(old);
			foreach (XElement e in Parse(fieldsXml).Elements("Field"))
			{
				string col = (string)e.Attribute("FlPlnCmpntAttrDefColNm"), v = e.Value;
				Attr a = d.Attrs.FirstOrDefault(x => x.Col == col) ?? throw Fault("Unknown field " + col + " for " + d.Name);
				if (col == "RowVrsn" && !isNew && v != "" && v != old[col]) throw Fault("The component was changed by another user; reload it");
				if (a.ReadOnly) continue;
				if (a.Max > 0 && v.Length > a.Max) throw Fault(a.Caption + " is longer than " + a.Max + " characters");
				if (v != "" && !Parses(v, a.Typ)) throw Fault("Invalid value for " + a.Caption + ": " + v);
				f[col] = v;
			}
			Attr missing = d.Attrs.FirstOrDefault(a => a.Mandatory && f[a.Col] == "");
			if (missing != null) throw Fault(missing.Caption + " is mandatory");
			f["RowVrsn"] = (long.Parse(f["RowVrsn"], Inv) + 1).ToString(Inv);
			return f;
		}
		Cmp NewCmp(Def d, long parentId, Dictionary<string, string> f, DateTime added)
		{
			int parentDef = parentId == 0 ? 0 : GetCmp(parentId).Def.Id;
			var rel = m_rels.Where(r => r.Src == parentDef && r.Tgt == d.Id).ToList();
			if (rel.Count == 0) throw Fault("A " + d.Name + " cannot be added here");
			var c = new Cmp { Id = ++m_lastId, Def = d, Values = f, PhaseDt = added };
			c.Links.Add((parentId, rel[0].View));
			f["FlPlnCmpntID"] = c.Id.ToString(Inv);
			f["LastAddtnDt"] = Stamp(added);
			m_cmps[c.Id] = c;
			return c;
		}
		internal long AddComponent(long defTgtId, string fieldsXml, long parentId)
		{
			Def d = GetDef(defTgtId);
			return NewCmp(d, parentId, Apply(d, NewValues(d), fieldsXml, true), DateTime.Now).Id;
		}
		internal void UpdateComponent(long cmpntId, string fieldsXml)
		{
			Cmp c = GetCmp(cmpntId);
			c.Values = Apply(c.Def, c.Values, fieldsXml, false);
		}
		internal void DeleteComponent(long cmpntId)
		{
			Cmp c = GetCmp(cmpntId);
			if (m_cmps.Values.Any(x => x.Links.Any(l => l.P == cmpntId))) throw Fault(Val(c, "FlPlnCmpntNm") + " still holds components");
			m_cmps.Remove(cmpntId);
		}
		internal void AddSource(long cmpntId, string parentsXml)
		{
			Cmp c = GetCmp(cmpntId);
			foreach (XElement i in Parse(parentsXml).Elements("Item"))
			{
				var link = ((long)i.Attribute("FlPlnCmpntID"), (int)i.Attribute("FlPlnViewID"));
				Cmp p = GetCmp(link.Item1);
				if (!m_rels.Contains((p.Def.Id, c.Def.Id, link.Item2))) throw Fault("A " + c.Def.Name + " cannot be put in a " + p.Def.Name);
				if (c.Links.Contains(link)) throw Fault(Val(c, "FlPlnCmpntNm") + " is already in " + Val(p, "FlPlnCmpntNm"));
				c.Links.Add(link);
			}
		}
		internal void RemoveFromSource(long cmpntId, long parentId, int parentViewId)
		{
			Cmp c = GetCmp(cmpntId);
			if (!c.Links.Contains((parentId, parentViewId))) throw Fault(Val(c, "FlPlnCmpntNm") + " is not in that container");
			if (c.Links.Count == 1) throw Fault(Val(c, "FlPlnCmpntNm") + " must stay in at least one container");
			c.Links.Remove((parentId, parentViewId));
		}

		// ---- saved queries and queries ----
		internal string SavedQueryList(int queryType)
		{
			return List(m_queries.Where(q => (int)q.Attribute("QueryType") == queryType)
				.Select(q => Item("SavedQueryID", (string)q.Attribute("SavedQueryID"), "SavedQueryNm", (string)q.Attribute("SavedQueryNm"))));
		}
		internal string SavedQuery(long id)
		{
			return Xml(m_queries.FirstOrDefault(q => (long)q.Attribute("SavedQueryID") == id) ?? throw Fault("Unknown saved query: " + id));
		}
		// Components with a full path at or under scope whose values match every Field of the query (ReferenceDateTo aside).
		IEnumerable<(Cmp C, int V, string Path)> Find(XElement query, string scope)
		{
			var fields = query.Elements("Field").Where(f => (string)f.Attribute("FlPlnCmpntAttrDefColNm") != "ReferenceDateTo").ToList();
			string delim = m_config["sysFullPathLevelDelimiter"];
			foreach (Cmp c in m_cmps.Values.ToList())
			{
				var hit = Paths(c).FirstOrDefault(p => scope == "" || p.Path == scope || p.Path.StartsWith(scope + delim, StringComparison.Ordinal));
				if (hit.Path != null && fields.All(f => Match(c, hit.Path, f))) yield return (c, hit.V, hit.Path);
			}
		}
		static bool Match(Cmp c, string path, XElement f)
		{
			string col = (string)f.Attribute("FlPlnCmpntAttrDefColNm"), p = f.Value;
			string v = col == "FlPlnCmpntDefNm" ? c.Def.Name : col == "NameFullPath" ? path : Val(c, col);
			int op = (int?)f.Attribute("Operator") ?? 4, typ = (int?)f.Attribute("FlPlnCmpntAttrDefDatTyp") ?? 6;
			if (op == 9) return v == "";
			if (op == 7 || op == 8)
				return Regex.IsMatch(v, "^" + Regex.Escape(p).Replace("%", ".*") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline) == (op == 7);
			if (!Parses(p, typ)) throw Fault("Invalid value for " + (string)f.Attribute("Caption") + ": " + p);
			if (v == "") return op == 4 && p == "";
			int r = typ == 3 || typ == 10 ? DateTime.Parse(v, Inv).CompareTo(DateTime.Parse(p, Inv))
				: typ == 4 || typ == 5 ? double.Parse(v, Inv).CompareTo(double.Parse(p, Inv))
				: string.Compare(v, p, StringComparison.OrdinalIgnoreCase);
			switch (op)
			{
				case 2: return r > 0;
				case 3: return r < 0;
				case 4: return r == 0;
				case 5: return r >= 0;
				case 6: return r <= 0;
			}
			throw Fault("Unsupported operator: " + op);
		}
		static XElement CmpItem(Cmp c, int viewId, string path)
		{
			return Item("FlPlnCmpntID", c.Id, "FlPlnCmpntDefID", c.Def.Id, "FlPlnCmpntDefNm", c.Def.Name, "FlPlnViewID", viewId,
				"FlPlnCmpntNm", Val(c, "FlPlnCmpntNm"), "FlPlnCmpntTtl", Val(c, "FlPlnCmpntTtl"), "NameFullPath", path);
		}
		internal string ExecuteQuery(string queryXml, string nameFullPath)
		{
			XElement q = Parse(queryXml);
			var cols = new List<(string Col, string Cap, int Typ)> { ("FlPlnCmpntNm", "Name", 6), ("FlPlnCmpntTtl", "Title", 6), ("FlPlnCmpntDefNm", "Component", 6), ("NameFullPath", "Full Path", 6) };
			foreach (XElement f in q.Elements("Field"))
			{
				string col = (string)f.Attribute("FlPlnCmpntAttrDefColNm");
				if (!cols.Any(x => x.Col == col)) cols.Add((col, (string)f.Attribute("Caption") ?? col, (int?)f.Attribute("FlPlnCmpntAttrDefDatTyp") ?? 6));
			}
			var rows = Find(q, nameFullPath ?? "").Select(h =>
			{
				XElement e = CmpItem(h.C, h.V, h.Path);
				foreach (var col in cols.Skip(4)) e.SetAttributeValue(col.Col, Val(h.C, col.Col));
				return e;
			}).ToList();
			return ResultList(cols, rows);
		}

		// ---- life-cycle tasks ----
		static (string Name, DateTime Date)? Next(Cmp c)
		{
			var ph = c.Def.Phases;
			if (c.Phase + 1 >= ph.Length) return null;
			return (ph[c.Phase + 1].Name, c.PhaseDt.AddDays(ph[c.Phase + 1].Days));
		}
		static bool IsEligible(Cmp c, DateTime refDate) { var n = Next(c); return n != null && n.Value.Date <= refDate; }
		Task GetTask(string taskId)
		{
			return m_tasks.FirstOrDefault(t => t.Id == taskId) ?? throw Fault("Unknown task: " + taskId);
		}
		internal string BeginTask(long userId, int type, string paramsXml, string name)
		{
			XElement p = Parse(paramsXml);
			var t = new Task { Id = "T" + (++m_lastTask), Name = name, Type = type, User = userId, Start = DateTime.Now };
			if (type == -1) GetEligible(t, p);
			else if (type == 3) Transition(t, p);
			else throw Fault("Task type " + type + " is not supported");
			t.StatusTime = DateTime.Now;
			m_tasks.Add(t);
			return t.Id;
		}
		// Eligible: the next phase falls on or before the reference date. Conflict 2 (eligible date conflict): a child is not eligible.
		void GetEligible(Task t, XElement query)
		{
			string refText = FieldVal(query, "ReferenceDateTo");
			if (refText != "" && !Parses(refText, 3)) throw Fault("Invalid reference date: " + refText);
			DateTime refDate = refText == "" ? DateTime.Now : DateTime.Parse(refText, Inv);
			var hits = Find(query, (string)query.Attribute("NameFullPath") ?? "").Where(h => IsEligible(h.C, refDate)).ToList();
			var ids = new HashSet<long>(hits.Select(h => h.C.Id));
			t.Logs[3] = ResultList(LifeCycleCols, hits.Select(h =>
			{
				var n = Next(h.C).Value;
				bool conflict = m_cmps.Values.Any(k => k.Links.Any(l => l.P == h.C.Id) && !IsEligible(k, refDate));
				XElement e = CmpItem(h.C, h.V, h.Path);
				e.Add(new XAttribute("Conflict", conflict ? 2 : 0), new XAttribute("NextEligiblePhaseName", n.Name),
					new XAttribute("NextEligiblePhaseDate", n.Date.ToString("yyyy-MM-dd", Inv)), new XAttribute("isRoot", h.C.Links.Any(l => ids.Contains(l.P)) ? 0 : 1));
				return e;
			}).ToList());
			t.Status = -8;
		}
		// Moves each result of the source task without a conflict to its next phase.
		void Transition(Task t, XElement p)
		{
			string sourceId = FieldVal(p, "SourceTaskID");
			Task src = m_tasks.FirstOrDefault(x => x.Id == sourceId && x.Type == -1) ?? throw Fault("Unknown life cycle task: " + sourceId);
			var done = new List<XElement>();
			var errors = new List<XElement>();
			foreach (XElement r in Parse(src.Logs[3]).Element("Data").Descendants("Item"))
			{
				string path = (string)r.Attribute("NameFullPath");
				Cmp c;
				string err = !m_cmps.TryGetValue((long)r.Attribute("FlPlnCmpntID"), out c) ? "The component no longer exists"
					: (string)r.Attribute("Conflict") != "0" ? "Not transitioned: life cycle conflict"
					: Next(c)?.Name != (string)r.Attribute("NextEligiblePhaseName") ? "Not transitioned: the phase changed since the query" : null;
				if (err != null) { errors.Add(Item("NameFullPath", path, "Message", err)); continue; }
				string from = c.Def.Phases[c.Phase].Name;
				c.Phase++;
				c.PhaseDt = DateTime.Now;
				done.Add(Item("FlPlnCmpntID", c.Id, "NameFullPath", path, "FromPhase", from, "ToPhase", c.Def.Phases[c.Phase].Name));
			}
			t.Logs[1] = ResultList(new[] { ("NameFullPath", "Full Path", 6), ("FromPhase", "From Phase", 6), ("ToPhase", "To Phase", 6) }, done);
			t.Logs[2] = ResultList(new[] { ("NameFullPath", "Full Path", 6), ("Message", "Message", 6) }, errors);
			t.Status = errors.Count > 0 ? -5 : -8;
		}
		internal string TaskList(long userId)
		{
			return List(m_tasks.Where(t => t.User == userId).Select(t => Item("TaskID", t.Id, "TaskName", t.Name, "Type", t.Type, "Status", t.Status,
				"StartTime", Stamp(t.Start), "StatusTime", Stamp(t.StatusTime))));
		}
		internal string TaskResults(string taskId, int logType)
		{
			string log;
			return GetTask(taskId).Logs.TryGetValue(logType, out log) ? log : ResultList(new (string, string, int)[0], new XElement[0]);
		}
		internal void DeleteTask(string taskId) { m_tasks.Remove(GetTask(taskId)); }
	}
}
