namespace SOLNOREN
{
    /// <summary>The program's version, kept in the log and in the orders it saves.</summary>
    public class AssemblyInfo
    {
        public string Version { get { return typeof(AssemblyInfo).Assembly.GetName().Version.ToString(); } }
    }
}
