using System;

namespace Sydadex.Shared
{
    public static class eMathFunctions
    {
        /// <summary>
        /// Restituisce l'importo con l'IVA aggiunta (aliquota in percentuale: 22 = 22 %),
        /// arrotondato a decimali
        /// </summary>
        public static decimal PiuIVA(decimal importo, decimal aliquotaIVA, int decimali = 2)
        {
            return Math.Round(importo * (100 + aliquotaIVA) / 100, decimali, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Restituisce l'importo ivato senza l'IVA (scorporo), arrotondato a decimali
        /// </summary>
        public static decimal MenoIVA(decimal importo, decimal aliquotaIVA, int decimali = 2)
        {
            return Math.Round(importo * 100 / (100 + aliquotaIVA), decimali, MidpointRounding.AwayFromZero);
        }
    }

    public static class MathFunctions
    {
        /// <summary>
        /// Costo netto sconti più costi aggiuntivi: al costo si applicano in cascata gli sconti
        /// percentuali e gli sconti merce (testi come "10+5"), poi lo sconto a valore; al costo
        /// scontato si aggiungono il costo aggiuntivo percentuale e quello a valore.
        /// </summary>
        public static decimal ImportoNetto(decimal costo, decimal costoAggVal, decimal costoAggPerc, decimal scontoVal, string scontoPerc, string scontoMerce, int decimali)
        {
            decimal netto = ApplicaSconti(ApplicaSconti(costo, scontoPerc), scontoMerce) - scontoVal;

            netto += netto * costoAggPerc / 100 + costoAggVal;

            return Math.Round(netto, decimali, MidpointRounding.AwayFromZero);
        }

        private static decimal ApplicaSconti(decimal importo, string sconti)
        {
            foreach (string sconto in (sconti ?? string.Empty).Split('+', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
                importo -= importo * decimal.Parse(sconto.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture) / 100;

            return importo;
        }
    }
}
