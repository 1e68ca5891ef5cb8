using System.ComponentModel.Design;

using Garbetix.Common.PluginFramework;
using Garbetix.Douban.Radio.Assist;
using Garbetix.Douban.Radio.Handler;
using Xunit;

class App : ServiceContainer, IApplication { }

class TestPlugin : HandlerPlugin, IHandler
{
    public int Loads;

    public TestPlugin() { Loaded += delegate { Loads++; }; }

    protected override IHandler Handler { get { return this; } }

    public void Hand(Song song) { }

    public void Drop(Song song) { }
}

public class HandlerPluginTests
{
    [Fact]
    public void LoadNeedsAnApplicationButNoHandlerService()
    {
        var plugin = new TestPlugin();
        plugin.Load();
        Assert.Equal(0, plugin.Loads);
        plugin.Application = new App();
        plugin.Load();
        Assert.Equal(1, plugin.Loads);
    }
}
