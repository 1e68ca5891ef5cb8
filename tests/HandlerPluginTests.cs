/*
 * Tests HandlerPlugin through a plug-in that records the songs it receives, checking when Load
 * raises Loaded and that a registered HandlerService reaches the plug-in only until UnLoad.
 */
using System.Collections.Generic;
using System.ComponentModel.Design;

using Garbetix.Common.PluginFramework;
using Garbetix.Douban.Radio.Assist;
using Garbetix.Douban.Radio.Handler;
using Xunit;

class App : ServiceContainer, IApplication { }

class TestPlugin : HandlerPlugin, IHandler
{
    public List<Song> Handed = [], Dropped = [];

    protected override IHandler Handler { get { return this; } }

    public void Hand(Song song) { Handed.Add(song); }

    public void Drop(Song song) { Dropped.Add(song); }
}

public class HandlerPluginTests
{
    [Fact]
    public void LoadNeedsAnApplicationButNoHandlerService()
    {
        var plugin = new TestPlugin();
        var loads = 0;
        plugin.Loaded += delegate { loads++; };
        // With no Application set, this Load is expected not to raise Loaded.
        plugin.Load();
        plugin.Application = new App();
        // The App has no IHandlerService registered, yet this Load is expected to raise Loaded
        // once.
        plugin.Load();
        Assert.Equal(1, loads);
    }

    [Fact]
    public void ServiceHandsSongsToLoadedPluginUntilUnLoad()
    {
        var application = new App();
        var service = new HandlerService();
        application.AddService(typeof(IHandlerService), service);
        var plugin = new TestPlugin { Application = application };
        plugin.Load();
        Song a = new Song(), b = new Song();
        service.Hand(a);
        service.Hand(b);
        service.Drop(b);
        plugin.UnLoad();
        // After UnLoad this Hand must not reach the plug-in, so Handed stays a, b.
        service.Hand(a);
        Assert.Equal(new[] { a, b }, plugin.Handed);
        Assert.Equal(new[] { b }, plugin.Dropped);
    }
}
