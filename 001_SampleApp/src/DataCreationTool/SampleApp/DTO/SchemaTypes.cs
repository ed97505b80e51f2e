namespace SampleApp.DTO
{
    // Schema and layout types named by Model.cs and DashboardModel.cs; the tool reads none of their members.
    public class IAttribute { }
    public class IDraftQuery { }
    public class ITemplateQuery { }
    public class ILeaf { }
    public class ErrorInfo { }
    /// <summary>
    /// Each enum has one member, so its default value is the only named one.
    /// </summary>
    public enum DataLoadState { NotLoaded }
    public enum AppObjectType { Dashboard }
    public enum AppObjectScope { Global }
    public enum InstallType { Standard }
    public enum DashboardPatchOperation { Add }
    public enum SortDirection { Ascending }
}
