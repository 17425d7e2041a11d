/*
 * Carries the outcome of a save as a success flag, a header check result and a header key, all set
 * together by the one constructor.
 */
namespace Sydadex.Base.Objects.Docs
{
    public class DocAcqSaveResult: BaseObject
    {
        public bool Result { get; set; }
        public Enumerati.DocAcqTestata_CheckItemResult TestataCheckItemResult { get; set; }
        public long IDDocAcqTestata { get; set; } = -1;

        /// <summary>
        /// Declaring this constructor removes the parameterless one, so every instance is built
        /// with all three values supplied.
        /// </summary>
        public DocAcqSaveResult(bool Result, Enumerati.DocAcqTestata_CheckItemResult TestataCheckItemResult, long IDDocAcqTestata)
        {
            this.Result = Result;
            this.TestataCheckItemResult = TestataCheckItemResult;
            this.IDDocAcqTestata = IDDocAcqTestata;
        }
    }
}
