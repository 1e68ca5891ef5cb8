// Stand-in for the host application's plug-in framework, which no registry serves.
using System;

namespace Garbetix.Common.PluginFramework
{
    public interface IApplication : IServiceProvider
    {
    }

    public interface IPlugin
    {
        IApplication Application { get; set; }

        void Load();

        void UnLoad();
    }
}
