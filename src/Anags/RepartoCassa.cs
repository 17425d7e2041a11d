/*
 * Defines a register department with a VAT rate, a scale-counter link, a margin, the FlTabacchi
 * flag and its linked category IDs. The IDs live in IDsCategorieResolved, and IDsCategorie is a
 * pipe-separated string view of that list: it parses on set and rebuilds on get.
 */
using Sydadex.Shared;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sydadex.Base.Objects.Anags
{
    public class RepartoCassa : BaseObject
    {
        public int IDRepartoCassa { get; set; } = -1;
        public int Codice { get; set; } = -1;
        public string Descrizione { get; set; } = string.Empty;
        public decimal AliquotaIVA { get; set; }
        public int IDBancoBilancia { get; set; } = -1;
        public decimal PercMargine { get; set; }
        public bool FlTabacchi { get; set; }

        //Lista ID categorie associate
        private string _strIDsCategorie = string.Empty;
        public string IDsCategorie
        {
            get
            {
                // Rebuilt from the list each time: a list of 3, 7 and 12 gives "3|7|12", and an
                // empty list gives an empty string.
                this._strIDsCategorie = (this.IDsCategorieResolved.Count == 0 ?
                                            string.Empty :
                                            string.Join("|", this.IDsCategorieResolved));
                return this._strIDsCategorie;
            }
            set
            {
                //Salvo
                this._strIDsCategorie = value;

                //Resolve
                if (string.IsNullOrEmpty(this._strIDsCategorie))
                {
                    this.IDsCategorieResolved = new List<Int64>();
                }
                else
                {
                    // Parses each '|' token with Int64.Parse, so "3|7|12" becomes [3, 7, 12]. A
                    // non-numeric or empty token, as in "3||7", throws FormatException before the
                    // assignment and leaves the old list in place.
                    this.IDsCategorieResolved = this._strIDsCategorie.Split('|').Select(x => Int64.Parse(x)).ToList();
                }
            }
        }
        public List<Int64> IDsCategorieResolved { get; set; } = new List<Int64>();

        //Aggiuntive
        public object TimeStampCol { get; set; }
    }
}
