/*
 * Contract for a named handler that is given songs through Hand and Drop.
 */
using System;

using Garbetix.Douban.Radio.Assist;

namespace Garbetix.Douban.Radio.Handler
{
    public interface IHandler
    {
        #region public method

        String Name { get; }
        
        void Hand(Song song);

        void Drop(Song song);

        #endregion
    }
}
