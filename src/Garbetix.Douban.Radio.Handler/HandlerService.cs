/*
 * Keeps handlers keyed by their Name and passes each Hand or Drop call to every stored handler in
 * turn, in the dictionary's enumeration order.
 */
using System;
using System.Collections.Generic;

using Garbetix.Douban.Radio.Assist;

namespace Garbetix.Douban.Radio.Handler
{
    public class HandlerService : IHandlerService
    {
        #region protected

        protected Dictionary<String, IHandler> _handlers = new Dictionary<String, IHandler>();

        #endregion

        #region public

        public String Name { get { return "HandlerService"; } }

        /// <summary>
        /// Returns the live dictionary, so changes made through it affect later Hand and Drop
        /// calls.
        /// </summary>
        public Dictionary<String, IHandler> Handlers { get { return _handlers; } }

        public void AddHandler(IHandler handler)
        {
            // Assigning through the indexer replaces any handler already stored under the same
            // name instead of throwing.
            _handlers[handler.Name] = handler;
        }

        public void RemoveHandler(IHandler handler)
        {
            // Removes whichever handler holds this name, even a different instance; an absent name
            // is ignored.
            _handlers.Remove(handler.Name);
        }

        public void Hand(Song song)
        {
            // A handler that throws ends the loop, so the handlers after it miss the song.
            foreach (var handler in _handlers.Values)
            {
                handler.Hand(song);
            }
        }

        public void Drop(Song song)
        {
            foreach (var handler in _handlers.Values)
            {
                handler.Drop(song);
            }
        }

        #endregion
    }
}
