// Stand-in for the host's interop interfaces, which can't be had here: plain C# interfaces
// with only the members that the plugin calls.
namespace AGI.Plugin
{
    public interface IAgUtPluginSite
    {
    }
}

namespace AGI.Astrogator
{
    public interface AgGatorPluginResultState
    {
    }

    public interface AgGatorPluginResultEvalEngineModel
    {
        void SetThrustAndIsp(double Thrust, double Isp);
    }
}

namespace AGI.Astrogator.Plugin
{
    public interface AgGatorPluginProvider
    {
        AgGatorConfiguredCalcObject ConfigureCalcObject(string Name);
    }

    public interface AgGatorConfiguredCalcObject
    {
        double Evaluate(AGI.Astrogator.AgGatorPluginResultEvalEngineModel ResultEvalEngineModel);
    }
}
