/*
 * Groups the category, class and subclass lists of the merchandise tree; each list stays null
 * until it is assigned.
 */
using System.Collections.Generic;

namespace Sydadex.Base.Objects.Anags
{
    public class AlberoMerceologico
    {
        public List<Categoria> Categorie { get; set; }
        public List<Classe> Classi { get; set; }
        public List<SottoClasse> SottoClassi { get; set; }
    }
}
