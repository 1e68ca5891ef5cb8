// Stand-in for the host application's plug-in framework.
namespace Garbetix.Common.PluginFramework
{
    public interface IApplication : System.IServiceProvider
    {
    }

    public interface IPlugin
    {
        IApplication Application { get; set; }

        void Load();

        void UnLoad();
    }
}
