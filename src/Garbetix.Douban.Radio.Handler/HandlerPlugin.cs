/*
 * Base for plugins that put one handler into the host application's handler service. Load looks up
 * the service through the Application set beforehand, adds the subclass's Handler and then raises
 * Loaded. UnLoad does the same with RemoveHandler and raises UnLoaded. With no Application set,
 * both calls do nothing and raise no event.
 */
using System;

using Garbetix.Common.PluginFramework;

namespace Garbetix.Douban.Radio.Handler
{
    public abstract class HandlerPlugin : IPlugin
    {
        #region protected

        protected IApplication _application;

        protected String _description = "";

        protected String _name = "";

        #endregion

        #region protected property

        /// <summary>
        /// Load and UnLoad each read this separately, so each call passes whatever instance the
        /// subclass returns at that moment.
        /// </summary>
        protected abstract IHandler Handler { get; }

        #endregion

        #region public

        public IApplication Application { get { return _application; } set { _application = value; } }

        /// <summary>
        /// The setter discards the value, so subclasses must assign _name directly.
        /// </summary>
        public String Name { get { return _name; } set { } }

        public String Description { get { return _description; } set { } }

        public event EventHandler Loaded;

        public event EventHandler UnLoaded;

        public void Load()
        {
            if (_application != null)
            {
                var handlerService = (IHandlerService)_application.GetService(typeof(IHandlerService));

                if (handlerService != null)
                {
                    handlerService.AddHandler(Handler);
                }

                // This is raised even when no handler service was found, and it passes null event
                // args.
                if (this.Loaded != null)
                {
                    this.Loaded(this, null);
                }
            }
        }

        public void UnLoad()
        {
            if (_application != null)
            {
                var handlerService = (IHandlerService)_application.GetService(typeof(IHandlerService));

                if (handlerService != null)
                {
                    handlerService.RemoveHandler(Handler);
                }

                if (this.UnLoaded != null)
                {
                    this.UnLoaded(this, null);
                }
            }
        }

        #endregion
    }
}
