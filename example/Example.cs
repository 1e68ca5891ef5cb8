/*
 * Puts a HandlerService into a service container, loads a console plug-in that acts as its own
 * handler, sends one song through Hand and Drop, then unloads it.
 */
#:project ../src/Garbetix.Douban.Radio.Handler
using System.ComponentModel.Design;

using Garbetix.Common.PluginFramework;
using Garbetix.Douban.Radio.Assist;
using Garbetix.Douban.Radio.Handler;

var application = new App();
var service = new HandlerService();
// The service is registered under the interface type, the key a lookup for IHandlerService would
// use.
application.AddService(typeof(IHandlerService), service);

IPlugin plugin = new ConsolePlugin { Application = application };
plugin.Load();
service.Hand(new Song());
service.Drop(new Song());
plugin.UnLoad();

class App : ServiceContainer, IApplication { }

class ConsolePlugin : HandlerPlugin, IHandler
{
    protected override IHandler Handler { get { return this; } }

    public void Hand(Song song) { Console.WriteLine("Hand " + song); }

    public void Drop(Song song) { Console.WriteLine("Drop " + song); }
}
