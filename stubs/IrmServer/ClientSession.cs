// Stand-in for the records-management engine's client library (ClientSession and its controllers).
// The real engine and its SOAP client cannot be had; this one answers in-process from an in-memory model.
// The "host:port" given to the ctor is accepted but not used (no network); port 0 stands for a server that cannot be
// reached: login and hostLogin then throw a WebException (ConnectFailure).
//
// Saved query XML (getSavedQuery; the client fills in each Field's text and sends it back):
//   <Query SavedQueryID=".." QueryType="1|2" SavedQueryNm="..">
//     <Field FlPlnCmpntAttrDefColNm="FlPlnCmpntNm" Caption="Name" FlPlnCmpntAttrDefDatTyp="6" Operator="7">value</Field>
//   </Query>
//   Operator = IRMConstants.LineType number: EQ 4, GT 2, LT 3, GTEQ 5, LTEQ 6, LIKE 7, NOT_LIKE 8, IS_NULL 9 (no value).
//   LIKE is case-insensitive, '%' = any text. Fields are ANDed. Data types 3 (date, "yyyy-MM-dd") and 10 compare as
//   dates, 5 as numbers, others as case-insensitive text. Besides the component fields, the column names
//   FlPlnCmpntDefNm (definition name) and NameFullPath can be queried.
// executeQuery(queryXml, nameFullPath): components at or under nameFullPath ("" = all) that match; returns
//   <ResultList><MetaData><List><Item FlPlnCmpntAttrDefColNm FlPlnCmpntAttrDefCapt FlPlnCmpntAttrDefDatTyp/>..</List></MetaData>
//   <Data><List><Item FlPlnCmpntID FlPlnCmpntDefID FlPlnCmpntDefNm FlPlnViewID FlPlnCmpntNm FlPlnCmpntTtl NameFullPath ../></List></Data></ResultList>
//   (columns: FlPlnCmpntNm, FlPlnCmpntTtl, FlPlnCmpntDefNm, NameFullPath, then the query's own field columns).
// Life cycle (QueryType 2): beginTask(-1, queryXml, name, "") takes the filled-in query with its scope in
//   <Query NameFullPath="..">, and an optional <Field FlPlnCmpntAttrDefColNm="ReferenceDateTo" FlPlnCmpntAttrDefDatTyp="3">
//   (not a filter: components whose next life-cycle phase falls on or before it are eligible; empty = today).
//   It runs at once (Status -8); getTaskResultsByID(id, 3, 0, 0) gives the result list with the columns
//   NameFullPath, Conflict, NextEligiblePhaseName, NextEligiblePhaseDate (+ Item@isRoot, Item@Conflict).
//   beginTask(3, ..SourceTaskID..) moves those components to their next phase; getTaskResultsByID(id, 1, 0, 0) gives
//   its transition log (NameFullPath, FromPhase, ToPhase), log type 2 its error log (NameFullPath, Message).
//   A log a task does not have comes back as an empty ResultList.
// Each ClientSession talks to its own copy of the model, seeded with the file plan described in IrmModel.cs.
using System;

namespace com.ibm.gre
{
	public class ClientSession
	{
		internal readonly IrmModel Model = new IrmModel();
		private long m_userId;
		private readonly bool m_unreachable;

		// serverNamePort ("host:port") is accepted; the model runs in-process.
		public ClientSession(string serverNamePort) { m_unreachable = serverNamePort.EndsWith(":0"); }
		void Connect() { if (m_unreachable) throw new System.Net.WebException("Unable to connect to the remote server", System.Net.WebExceptionStatus.ConnectFailure); }

		internal long UserId
		{
			get
			{
				if (m_userId == 0) throw IrmModel.Fault("Not logged in");
				return m_userId;
			}
		}
		public string getDataSourceList() { return Model.DataSourceList(); }
		public void login(string userName, string password, string jndiName, string language) { Connect(); m_userId = Model.Login(userName, password, jndiName); }
		public void hostLogin(string extUserId, string hostName, string hostUser, string hostPwd, string jndiName, string unused, string language)
		{
			Connect();
			m_userId = Model.HostLogin(extUserId, hostName, hostUser, hostPwd, jndiName);
		}
		public DefinitionController getDefinitionController() { return new DefinitionController(this); }
		public NavigationController getNavigationController() { return new NavigationController(this); }
		public ConfigurationController getConfigurationController() { return new ConfigurationController(this); }
		public FilePlanComponentController getFilePlanComponentController() { return new FilePlanComponentController(this); }
		public FilePlanDesignController getFilePlanDesignController() { return new FilePlanDesignController(this); }
		public TemplateController getTemplateController() { return new TemplateController(this); }
		public BatchController getBatchController() { return new BatchController(this); }
		public UserController getUserController() { return new UserController(this); }
	}

	// Every controller call needs a logged-in session.
	public abstract class IrmController
	{
		private readonly ClientSession m_session;
		internal IrmController(ClientSession session) { m_session = session; }
		internal long User { get { return m_session.UserId; } }
		internal IrmModel Model { get { long check = User; return m_session.Model; } }
	}

	public class UserController : IrmController
	{
		internal UserController(ClientSession s) : base(s) { }
		public long getUserId() { return User; }
	}

	public class ConfigurationController : IrmController
	{
		internal ConfigurationController(ClientSession s) : base(s) { }
		public string getEngineConfigValue(string key, int option) { return Model.ConfigValue(key); }
	}

	public class FilePlanDesignController : IrmController
	{
		internal FilePlanDesignController(ClientSession s) : base(s) { }
		// All seeded views are root-navigation views, so onlyRootNavigation filters nothing out.
		public string getFilePlanViewList(bool onlyRootNavigation) { return Model.ViewList(); }
		public void deleteFilePlanView(int viewId) { Model.DeleteView(viewId); }
	}

	public class DefinitionController : IrmController
	{
		internal DefinitionController(ClientSession s) : base(s) { }
		public string getComponentDefinitionById(long defId) { return Model.DefinitionXml(defId); }
	}

	public class NavigationController : IrmController
	{
		internal NavigationController(ClientSession s) : base(s) { }
		public string getFullPathById(long cmpntId, int viewId, int namingOption) { return Model.FullPath(cmpntId, viewId, namingOption == 2); }
		public string getTargetList(long viewId, long cmpntId, int start, string defFilterXml, int count, int option) { return Model.TargetList((int)viewId, cmpntId, defFilterXml); }
		public string getSavedQueryList(int queryType) { return Model.SavedQueryList(queryType); }
		public string getSavedQuery(long savedQueryId) { return Model.SavedQuery(savedQueryId); }
		public string executeQuery(string queryXml, string nameFullPath) { return Model.ExecuteQuery(queryXml, nameFullPath); }
	}

	public class FilePlanComponentController : IrmController
	{
		internal FilePlanComponentController(ClientSession s) : base(s) { }
		public string getAllowedTargetList(long cmpntId, long viewId) { return Model.AllowedTargetList(cmpntId, (int)viewId); }
		public long addFilePlanComponent(long defTgtId, string fieldsXml, long parentId) { return Model.AddComponent(defTgtId, fieldsXml, parentId); }
		public void updateFilePlanComponent(long cmpntId, string fieldsXml) { Model.UpdateComponent(cmpntId, fieldsXml); }
		public void deleteFilePlanComponent(long cmpntId, int option) { Model.DeleteComponent(cmpntId); }
		public void addSource(long cmpntId, string parentsXml) { Model.AddSource(cmpntId, parentsXml); }
		public void removeFromSource(long cmpntId, long parentId, int parentViewId) { Model.RemoveFromSource(cmpntId, parentId, parentViewId); }
	}

	public class TemplateController : IrmController
	{
		internal TemplateController(ClientSession s) : base(s) { }
		public string getNewComponent(long defTgtId, int a, int b, int options) { return Model.NewComponentFields(defTgtId); }
		public string getFilePlanComponent(long cmpntId, int a, int options) { return Model.ComponentFields(cmpntId); }
	}

	public class BatchController : IrmController
	{
		internal BatchController(ClientSession s) : base(s) { }
		public string beginTask(int taskType, string paramsXml, string taskName, string description) { return Model.BeginTask(User, taskType, paramsXml, taskName); }
		public string getTaskList(long userId) { return Model.TaskList(userId); }
		public string getTaskResultsByID(string taskId, int logType, int start, int count) { return Model.TaskResults(taskId, logType); }
		public void deleteFinishedTask(string taskId) { Model.DeleteTask(taskId); }
	}
}
