/*
 * A handler that also holds a string-keyed collection of handlers, which are changed through
 * AddHandler and RemoveHandler.
 */
using System;
using System.Collections.Generic;

namespace Garbetix.Douban.Radio.Handler
{
    public interface IHandlerService:IHandler
    {
        #region public property

        Dictionary<String, IHandler> Handlers { get; }

        void AddHandler(IHandler handler);

        void RemoveHandler(IHandler handler);

        #endregion
    }
}
