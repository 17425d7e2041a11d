/*
 * Holds one action with its creation time and a type code.
 */
using System;
using Sydadex.Base.Interfaces;
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.SydadexHUB
{

    public class ToDoListAction : BaseObject
    {

        /// <summary>
        /// Set from local DateTime.Now when the object is constructed.
        /// </summary>
        public DateTime DateTime { get; set; } = DateTime.Now;

        public ToDoListAction_Tipo CodTipo { get; set; }

    }

}
