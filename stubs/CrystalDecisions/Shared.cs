// Stand-in for the Crystal Reports runtime (CrystalDecisions.Shared): only the types that the reports name.
namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }
    }

    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}
