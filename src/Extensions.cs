using Sydadex.Shared;
using Sydadex.Base.Objects.Enumerati;
using Sydadex.Base.Objects.Anags;
using Sydadex.Base.Objects.Articoli;
using Sydadex.Base.Objects.Docs;
using Sydadex.Base.Objects.Imports;
using Sydadex.Shared.JSon;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

public static class Extensions
{
    #region List Extensions

    /// <summary>
    /// XmlSerializer needs T to be public with a parameterless constructor, otherwise the
    /// constructor throws.
    /// </summary>
    public static string SerializeToXml<T>(this List<T> list)
    {
        XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<T>));

        using (StringWriter textWriter = new StringWriter())
        {
            xmlSerializer.Serialize(textWriter, list);
            return textWriter.ToString();
        }
    }


    /// <summary>
    /// Genera lo schema XSD (E NE RESTITUISCE IL CONTENUTO TESTUALE).
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="list"></param>
    /// <returns></returns>
    public static string GenerateXsd<T>(this List<T> list)
    {
        XmlSchemas schemas = new XmlSchemas();
        XmlSchemaExporter exporter = new XmlSchemaExporter(schemas);

        XmlReflectionImporter importer = new XmlReflectionImporter();

        XmlTypeMapping mapping = importer.ImportTypeMapping(typeof(List<T>));
        exporter.ExportTypeMapping(mapping);

        using (StringWriter sw = new StringWriter())
        {
            // Each exported schema is written in turn into one string. When T spans several
            // namespaces, the result holds more than one schema document.
            foreach (System.Xml.Schema.XmlSchema schema in schemas)
            {
                schema.Write(sw);
            }

            return sw.ToString();
        }
    }

    /// <summary>
    /// Restituisce il record che contiene la Sigla indicata
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="Sigla"></param>
    /// <returns></returns>
    public static Nazione GetItem(this List<Nazione> itemList, string Sigla)
    {
        // controllo sigla nulla
        if (string.IsNullOrWhiteSpace(Sigla)) return null;

        // controllo se la lista è vuota
        if (itemList == null || itemList.Count == 0) return null;

        // Matching on Sigla is exact and case sensitive. With duplicate entries, the first one
        // wins.
        return itemList.FirstOrDefault(n => n.Sigla == Sigla);
    }

    /// <summary>
    /// Restituisce l'ID relativo il record che contiene la Sigla indicata
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="Sigla"></param>
    /// <returns></returns>
    public static int GetItemID(this List<Nazione> itemList, string Sigla)
    {
        // -1 means not found, including for a blank Sigla or an empty list.
        var item = itemList.GetItem(Sigla);

        if (item != null)
            return item.IDNazione;
        else
            return -1;
    }

    /// <summary>
    /// Restituisce il record che contiene il codice indicato
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="codice"></param>
    /// <returns></returns>
    public static InfoComune GetItem(this List<InfoComune> itemList, int codice)
    {
        // controllo se la lista è vuota
        if (itemList == null || itemList.Count == 0) return null;

        return itemList.FirstOrDefault(i => i.Codice == codice);
    }

    public static string GetItemDescr(this List<InfoComune> itemList, int codice)
    {
        var item = itemList.GetItem(codice);

        if (item != null)
            return item.Descrizione;
        else
            return string.Empty;
    }

    /// <summary>
    /// A null or empty source returns null, but filters that remove everything return an empty
    /// list. Callers must handle both. Inclusion is applied before exclusion, so a code in both
    /// lists is excluded.
    /// </summary>
    public static List<InfoComune> GetItemsSubSet(this List<InfoComune> ItemList, short CodTipo, InfoComuni_Ordinameno Ordinameno = InfoComuni_Ordinameno.Descrizione, int[] CodiciInclusi = null, int[] CodiciEsclusi = null)
    {
        // controllo se la lista è vuota
        if (ItemList == null || ItemList.Count == 0) return null;

        // estraggo solo gli oggetti relativi al CodTipo indicato
        List<InfoComune> itemsSubSet = ItemList.Where(i => i.CodTipo == CodTipo).ToList();

        // se necessario applico i filtri in base ai codici inclusi
        if (CodiciInclusi != null && CodiciInclusi.Length > 0)
        {
            itemsSubSet = itemsSubSet.Where(i => CodiciInclusi.Contains(i.Codice)).ToList();
        }

        // se necessario applico i filtri in base ai codici esclusi
        if (CodiciEsclusi != null && CodiciEsclusi.Length > 0)
        {
            itemsSubSet = itemsSubSet.Where(i => !CodiciEsclusi.Contains(i.Codice)).ToList();
        }

        if (itemsSubSet != null && itemsSubSet.Count > 0)
        {
            switch (Ordinameno)
            {
                case InfoComuni_Ordinameno.Ordine:
                    // Ordine, Codice and Descrizione are the only orderings. Any other value falls
                    // back to Descrizione.
                    itemsSubSet = itemsSubSet.OrderBy(i => i.Ordine).ToList();
                    break;
                case InfoComuni_Ordinameno.Codice:
                    itemsSubSet = itemsSubSet.OrderBy(i => i.Codice).ToList();
                    break;
                default:
                    itemsSubSet = itemsSubSet.OrderBy(i => i.Descrizione).ToList();
                    break;
            }
        }

        return itemsSubSet;
    }

    /// <summary>
    /// Entries must also match the language. Included codes are compared with Codice as text, so
    /// "007" does not match code 7.
    /// </summary>
    public static List<InfoComune> GetItemsSubSet(this List<InfoComune> ItemList, Lingua Lingua, short CodTipo, InfoComuni_Ordinameno Ordinameno = InfoComuni_Ordinameno.Descrizione, string[] CodiciInclusi = null, int[] CodiciEsclusi = null)
    {
        // controllo se la lista è vuota
        if (ItemList == null || ItemList.Count == 0) return null;

        // estraggo solo gli oggetti relativi al CodTipo indicato
        List<InfoComune> itemsSubSet = ItemList.Where(i => i.CodTipo == CodTipo && i.CodLingua == Lingua).ToList();

        // se necessario applico i filtri in base ai codici inclusi
        if (CodiciInclusi != null && CodiciInclusi.Length > 0)
        {
            itemsSubSet = itemsSubSet.Where(i => CodiciInclusi.Contains(i.Codice.ToString())).ToList();
        }

        // se necessario applico i filtri in base ai codici esclusi
        if (CodiciEsclusi != null && CodiciEsclusi.Length > 0)
        {
            itemsSubSet = itemsSubSet.Where(i => !CodiciEsclusi.Contains(i.Codice)).ToList();
        }

        if (itemsSubSet != null && itemsSubSet.Count > 0)
        {
            switch (Ordinameno)
            {
                case InfoComuni_Ordinameno.Ordine:
                    itemsSubSet = itemsSubSet.OrderBy(i => i.Ordine).ToList();
                    break;
                case InfoComuni_Ordinameno.Codice:
                    itemsSubSet = itemsSubSet.OrderBy(i => i.Codice).ToList();
                    break;
                default:
                    itemsSubSet = itemsSubSet.OrderBy(i => i.Descrizione).ToList();
                    break;
            }
        }

        return itemsSubSet;
    }

    /// <summary>
    /// Restituisce il record che contiene il codice indicato
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="codice"></param>
    /// <returns></returns>
    public static PuntoVendita GetItem(this List<PuntoVendita> itemList, string codice)
    {
        // controllo se la lista è vuota
        if (itemList == null || itemList.Count == 0) return null;

        return itemList.FirstOrDefault(pv => pv.Codice == codice);
    }

    /// <summary>
    /// Restituisce il record che contiene l'ID indicato
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="IDUnitaMisura"></param>
    /// <returns></returns>
    public static UnitaMisura GetItem(this List<UnitaMisura> itemList, int IDUnitaMisura)
    {
        // controllo se la lista è vuota
        if (itemList == null || itemList.Count == 0) return null;

        return itemList.FirstOrDefault(u => u.IDUnitaMisura == IDUnitaMisura);
    }

    /// <summary>
    /// Restituisce il record che contiene la Sigla indicata
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="Sigla"></param>
    /// <returns></returns>
    public static UnitaMisura GetItem(this List<UnitaMisura> itemList, string Sigla)
    {
        // controllo sigla nulla
        if (string.IsNullOrWhiteSpace(Sigla)) return null;

        // controllo se la lista è vuota
        if (itemList == null || itemList.Count == 0) return null;

        return itemList.FirstOrDefault(u => u.Sigla == Sigla);
    }

    /// <summary>
    /// Restituisce il record che contiene la Sigla in base al tipo vendita
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="tipoVend"></param>
    /// <returns></returns>
    public static UnitaMisura GetItem(this List<UnitaMisura> itemList, Articolo_TipoVend tipoVend)
    {
        // No null check on itemList here, so a null list throws instead of returning null.
        UnitaMisura tipoMisura = null;

        switch (tipoVend)
        {
            // AConfezione maps to kilograms, as the code shows. The "KG", "MT", "LT" and "PZ"
            // sigla must exist in the list, otherwise the result is null.
            case Articolo_TipoVend.AConfezione:
                tipoMisura = itemList.FirstOrDefault(x => x.Sigla == "KG");
                break;

            case Articolo_TipoVend.AMetro:
                tipoMisura = itemList.FirstOrDefault(x => x.Sigla == "MT");
                break;

            case Articolo_TipoVend.AVolume:
                tipoMisura = itemList.FirstOrDefault(x => x.Sigla == "LT");
                break;

            default:
                tipoMisura = itemList.FirstOrDefault(x => x.Sigla == "PZ");
                break;
        }

        return tipoMisura;
    }

    /// <summary>
    /// Restituisce il record che contiene il codice Tipo Vendita dell'articolo indicato
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="articolo"></param>
    /// <param name="numPezzi"></param>
    /// <returns></returns>
    public static UnitaMisura GetItem(this List<UnitaMisura> itemList, Articolo articolo, int numPezzi)
    {
        UnitaMisura tipoMisura = null;

        // Tobacco sold in more than one piece is counted in "ST", and everything else follows the
        // article's sale type. articolo must not be null.
        if (articolo.FLTabacchi && numPezzi > 1)
            tipoMisura = itemList.GetItem("ST");
        else
            tipoMisura = itemList.GetItem(articolo.CodTipoVendArt);

        return tipoMisura;
    }

    /// <summary>
    /// Restituisce l'ID relativo il record che contiene la Sigla indicata
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="Sigla"></param>
    /// <returns></returns>
    public static int GetItemID(this List<UnitaMisura> itemList, string Sigla)
    {
        var item = itemList.GetItem(Sigla);

        if (item != null)
            return item.IDUnitaMisura;
        else
            return -1;
    }

    /// <summary>
    /// Restituisce l'ID della UM dell'articolo indicato
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="tipoVend"></param>
    /// <returns></returns>
    public static int GetItemID(this List<UnitaMisura> itemList, Articolo_TipoVend tipoVend)
    {
        var item = itemList.GetItem(tipoVend);

        if (item != null)
            return item.IDUnitaMisura;
        else
            return -1;
    }

    /// <summary>
    /// Restituisce il record che contiene l'AliquotaIVA di default
    /// </summary>
    /// <param name="itemList"></param>
    /// <returns></returns>
    public static AliquotaIVA GetItem(this List<AliquotaIVA> itemList)
    {
        // controllo se la lista è vuota
        if (itemList.IsNullOrEmpty())
            return null;

        // If more than one rate is flagged as default, the first one in list order is returned.
        return itemList.FirstOrDefault(a => a.FLDefault);
    }

    /// <summary>
    /// Restituisce il record che contiene il codice indicato
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="Codice"></param>
    /// <returns></returns>
    public static AliquotaIVA GetItem(this List<AliquotaIVA> itemList, string Codice)
    {
        // controllo se la lista è vuota
        if (itemList.IsNullOrEmpty())
            return null;

        // controllo codice passato
        if (string.IsNullOrEmpty(Codice))
            return null;

        return itemList.FirstOrDefault(a => a.Codice == Codice);
    }

    /// <summary>
    /// Restituisce il record che contiene il codice e l'aliquote indicati
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="Codice"></param>
    /// <param name="Aliquota"></param>
    /// <returns></returns>
    public static AliquotaIVA GetItem(this List<AliquotaIVA> itemList, string Codice, decimal Aliquota)
    {
        // controllo se la lista è vuota
        if (itemList.IsNullOrEmpty())
            return null;

        // controllo codice passato
        if (string.IsNullOrEmpty(Codice))
            return null;

        return itemList.FirstOrDefault(a => a.Codice == Codice && a.Aliquota == Aliquota);
    }

    /// <summary>
    /// Restituisce il record che contiene l'aliquote indicata
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="Aliquota"></param>
    /// <returns></returns>
    public static AliquotaIVA GetItem(this List<AliquotaIVA> itemList, decimal Aliquota)
    {
        // controllo se la lista è vuota
        if (itemList.IsNullOrEmpty())
            return null;

        // With several codes sharing the same rate, the first in list order is returned. Use the
        // overload with natura or Codice to disambiguate.
        return itemList.FirstOrDefault(a => a.Aliquota == Aliquota);
    }

    /// <summary>
    /// Restituisce il record che contiene l'aliquote indicata
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="Aliquota"></param>
    /// <returns></returns>
    public static AliquotaIVA GetItem(this List<AliquotaIVA> itemList, decimal Aliquota, AliquoteIVA_FatturaPA_Natura natura)
    {
        // controllo se la lista è vuota
        if (itemList.IsNullOrEmpty())
            return null;

        return itemList.FirstOrDefault(a => a.Aliquota == Aliquota && a.FatturaPA_CodNatura == natura);
    }

    /// <summary>
    /// Restituisce l'ID relativo il record del codice AliquotaIVA di default
    /// </summary>
    /// <param name="itemList"></param>
    /// <returns></returns>
    public static int GetItemID(this List<AliquotaIVA> itemList)
    {
        var item = itemList.GetItem();

        if (item != null)
            return item.IDAliquotaIVA;
        else
            return -1;
    }

    /// <summary>
    /// Restituisce l'ID relativo il record che contiene il codice indicato
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="Codice"></param>
    /// <returns></returns>
    public static int GetItemID(this List<AliquotaIVA> itemList, string Codice)
    {
        var item = itemList.GetItem(Codice);

        if (item != null)
            return item.IDAliquotaIVA;
        else
            return -1;
    }

    /// <summary>
    /// Restituisce l'ID relativo il record che contiene l'aliquota indicata
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="Aliquota"></param>
    /// <returns></returns>
    public static int GetItemID(this List<AliquotaIVA> itemList, decimal Aliquota)
    {
        var item = itemList.GetItem(Aliquota);

        if (item != null)
            return item.IDAliquotaIVA;
        else
            return -1;
    }

    /// <summary>
    /// Restituisce l'ID relativo il record che contiene l'aliquota indicata
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="Aliquota"></param>
    /// <param name="natura"></param>
    /// <returns></returns>
    public static int GetItemID(this List<AliquotaIVA> itemList, decimal Aliquota, AliquoteIVA_FatturaPA_Natura natura)
    {
        var item = itemList.GetItem(Aliquota, natura);

        if (item != null)
            return item.IDAliquotaIVA;
        else
            return -1;
    }

    /// <summary>
    /// Restituisce l'ID relativo il record che contiene il codice e l'aliquota indicati
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="Codice"></param>
    /// <param name="Aliquota"></param>
    /// <returns></returns>
    public static int GetItemID(this List<AliquotaIVA> itemList, string Codice, decimal Aliquota)
    {
        // A blank code falls back to matching on the rate alone, so the result may belong to a
        // different code that has the same rate.
        var item = string.IsNullOrWhiteSpace(Codice)
            ? itemList.GetItem(Aliquota)
            : itemList.GetItem(Codice, Aliquota);

        if (item != null)
            return item.IDAliquotaIVA;
        else
            return -1;
    }
    #endregion

    #region Scontrini Extension

    #region Articolo Cassa
    /// <summary>
    /// Classifies a till code. A numeric code starting with "2" and 6 or 7 long is a weight code
    /// and wins over every other rule. Otherwise 6 digits or fewer is a PLU, 8, 12 or 13 digits
    /// must pass the check digit, and 14 digits is accepted without any check.
    /// </summary>
    public static ArtCodiceCassa_Tipo GetTipoArtCodiceCassa(this string codice)
    {
        var tipo = ArtCodiceCassa_Tipo.Libero;

        decimal tmp;

        // Null or non-numeric text fails TryParse and ends up as Errato. Nothing is thrown.
        if (decimal.TryParse(codice, out tmp))
        {
            // This branch returns early, so a code such as "212345" is never classified as a PLU.
            if (codice.StartsWith("2"))
            {
                if (codice.Length == 6 || codice.Length == 7)
                {
                    return ArtCodiceCassa_Tipo.Peso_KG_3_Decimali;
                }
            }

            if (codice.Length <= 6)
            {
                tipo = ArtCodiceCassa_Tipo.PLU;
            }
            else
            {
                if (codice.Length == 13 || codice.Length == 12 || codice.Length == 8)
                {
                    // A failed check digit marks the code Errato instead of Libero. Libero is only
                    // the initial value and is always overwritten.
                    if (codice.IsUpcEanOK())
                    {
                        tipo = ArtCodiceCassa_Tipo.UPC_EAN;
                    }
                    else
                    {
                        tipo = ArtCodiceCassa_Tipo.Errato;
                    }
                }
                else if (codice.Length == 14)
                {
                    // 14-digit codes are not validated by any check digit.
                    tipo = ArtCodiceCassa_Tipo.Punto_Vendita_A_Peso;
                }
                else
                {
                    tipo = ArtCodiceCassa_Tipo.Errato;
                }
            }
        }
        else
        {
            // NON è un codice
            tipo = ArtCodiceCassa_Tipo.Errato;
        }

        return tipo;
    }

    /// <summary>
    /// la funzione si occupa di verificare se il codice passato è valido dal punto di vista matematico
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    /// <remarks></remarks>
    public static bool EANCheckDigitIsOK(this string code)
    {
        // controllo stringa nulla oppure vuota
        if (string.IsNullOrWhiteSpace(code))
        {
            throw new ArgumentException("Stringa nulla oppure vuota.", "code");
        }

        decimal tmp;

        // verifico che non ci siano caratteri non validi
        if (code.Contains('.') || !decimal.TryParse(code, out tmp))
        {
            throw new ArgumentException("Codifica errata.", "code");
        }

        // verifico che la lunghezza sia valida
        if (code.Length != 13 && code.Length != 12 && code.Length != 8)
        {
            throw new ArgumentException("Codifica errata.", "code");
        }

        // The expected digit is computed on every character but the last and compared with the
        // last character as text.
        return code.EndsWith(ComputeEANCheckDigit(code.Remove(code.Length - 1)));
    }

    /// <summary>
    /// la funzione si occupa di calcolare il check digit relativo la codifica indicata
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    /// <remarks></remarks>
    public static string ComputeEANCartoneCheckDigit(this string code)
    {
        var strCheckDigit = string.Empty;

        // controllo stringa nulla oppure vuota
        if (string.IsNullOrEmpty(code))
        {
            throw new ArgumentException("Stringa nulla oppure vuota.", "code");
        }

        // verifico che non ci siano caratteri non validi
        decimal tmp;

        // Input that is not numeric returns an empty string instead of throwing, unlike
        // ComputeEANCheckDigit. Callers must treat "" as "no check digit".
        if (!decimal.TryParse(code, out tmp))
        {
            return strCheckDigit;
        }

        // verifica lunghezza
        if (code.Trim().Length != 13)
        {
            throw new ArgumentException("Codifica errata.", "code");
        }

        // The weights here are the reverse of ComputeEANCheckDigit, with even indexes counting
        // three times over a 13-digit body. For example, "1400638133393" gives 3*24 + 20 = 92, so
        // the check digit is 8.
        var total1 = byte.Parse(code[0].ToString()) + byte.Parse(code[2].ToString()) + byte.Parse(code[4].ToString()) + byte.Parse(code[6].ToString()) + byte.Parse(code[8].ToString()) + byte.Parse(code[10].ToString()) + byte.Parse(code[12].ToString());
        var total3 = byte.Parse(code[1].ToString()) + byte.Parse(code[3].ToString()) + byte.Parse(code[5].ToString()) + byte.Parse(code[7].ToString()) + byte.Parse(code[9].ToString()) + byte.Parse(code[11].ToString());

        var total2 = ((total1 * 3) + total3) % 10;

        if (total2 != 0)
        {
            total2 = 10 - total2;
        }

        strCheckDigit = total2.ToString();

        return strCheckDigit;
    }

    /// <summary>
    /// la funzione si occupa di calcolare il check digit relativo la codifica indicata
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    /// <remarks></remarks>
    public static string ComputeEANCheckDigit(this string code)
    {
        // controllo stringa nulla oppure vuota
        if (string.IsNullOrWhiteSpace(code))
        {
            throw new ArgumentException("Stringa nulla oppure vuota.", "code");
        }

        // verifico che non ci siano caratteri non validi
        decimal tmp;

        if (!decimal.TryParse(code, out tmp))
        {
            throw new ArgumentException("Codifica errata.", "code");
        }

        // The numeric test runs on the untrimmed text, and the length check and digit reads run on
        // the trimmed one, so surrounding spaces are tolerated.
        code = code.Trim();

        // verifica lunghezza
        if (Array.IndexOf(new[] { 12, 11, 7 }, code.Length) == -1)
        {
            throw new ArgumentException("Codifica errata.", "code");
        }

        // completo a 12 cifre con 0
        code = code.PadLeft(12, '0');

        var total1 = byte.Parse(code[0].ToString()) + byte.Parse(code[2].ToString()) + byte.Parse(code[4].ToString()) + byte.Parse(code[6].ToString()) + byte.Parse(code[8].ToString()) + byte.Parse(code[10].ToString());
        var total3 = byte.Parse(code[1].ToString()) + byte.Parse(code[3].ToString()) + byte.Parse(code[5].ToString()) + byte.Parse(code[7].ToString()) + byte.Parse(code[9].ToString()) + byte.Parse(code[11].ToString());

        // Even indexes count once and odd indexes count three times, and the result is the amount
        // that brings the sum up to a multiple of 10. For example, "400638133393" gives 20 + 3*23
        // = 89, 89 % 10 = 9, so the check digit is 1.
        var total2 = ((total3 * 3) + total1) % 10;

        // A sum that is already a multiple of 10 gives check digit 0, not 10, so the result is
        // always a single character.
        if (total2 != 0)
        {
            total2 = 10 - total2;
        }

        return total2.ToString();
    }
    #endregion

    /// <summary>
    /// la funzione si occupa di verificare se il codice UPC/EAN passato è valido oppure no
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    /// <remarks></remarks>
    public static bool IsUpcEanOK(this string code)
    {
        // controllo stringa nulla o vuota
        if (string.IsNullOrWhiteSpace(code))
        {
            return false;
        }

        // verifico che non ci siano caratteri non validi
        decimal tmp;

        if (code.Contains('.'))
        {
            return false;
        }

        if (!decimal.TryParse(code, out tmp))
        {
            return false;
        }

        // Leading zeros are dropped first, so an EAN-13 that starts with 0 is checked as a
        // 12-digit UPC-A, and a 12-digit code that starts with 0 is checked on its 11 digits
        // padded back to 12. The zero padding does not change the check digit.
        int lunghezza = code.Trim().Length;
        code = code.Trim().TrimStart('0');

        // After stripping, 10 or 11 digits are padded to 12, the UPC-A length. A code of 8, 12
        // or 13 digits that lost more zeros is padded back to 8 or 12. Any other code left with 9
        // or fewer digits is rejected below unless exactly 8 remain, which is treated as EAN-8.
        if (code.Length == 11 || code.Length == 10)
        {
            // completo a 12 cifre con 0
            code = code.PadLeft(12, '0');
        }
        else if (code.Length > 0 && code.Length < lunghezza && Array.IndexOf(new[] { 13, 12, 8 }, lunghezza) != -1)
        {
            code = code.PadLeft(Math.Min(lunghezza, 12), '0');
        }

        if (Array.IndexOf(new[] { 13, 12, 8 }, code.Length) == -1)
        {
            return false;
        }

        // The prefix without its last digit is 12, 11 or 7 long here, which are exactly the
        // lengths ComputeEANCheckDigit accepts, so this call does not throw for codes that reach
        // it.
        if (!code.EndsWith(ComputeEANCheckDigit(code.Remove(code.Length - 1, 1))))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Calcola l'ID da assegnare ad un nuovo scontrino
    /// </summary>
    /// <param name="items"></param>
    /// <returns></returns>
    public static long ComputeIDScontrino(this List<SctNorm> items)
    {
        // The next ID is one more than the highest in the list, so it is only unique relative to
        // the rows in this list. An empty or null list starts at 1.
        if (items == null || items.Count == 0)
            return 1;

        return items.Max(x => x.IDScontrino) + 1;
    }

    /// <summary>
    /// Restituisce l'oggetto trovato tramite la chiave esplicita
    /// </summary>
    /// <param name="items"></param>
    /// <param name="codTipo"></param>
    /// <param name="codRegCassa"></param>
    /// <param name="numTransazione"></param>
    /// <param name="inizio"></param>
    /// <returns></returns>
    public static SctNorm FindByCodTipoCodRegCassaInizioNumTransazione(this List<SctNorm> items, Scontrini_Tipo codTipo, string codRegCassa, DateTime inizio, int numTransazione)
    {
        if (items == null || items.Count == 0)
            return null;

        // All four key parts must match exactly, including the full DateTime Inizio down to its
        // ticks.
        return items.FirstOrDefault(x => x.CodTipo == codTipo && x.CodRegCassa == codRegCassa && x.Inizio == inizio && x.NumTransazione == numTransazione);
    }

    /// <summary>
    /// Restituisce l'oggetto trovato tramite la chiave esplicita
    /// </summary>
    /// <param name="items"></param>
    /// <param name="codRegCassa"></param>
    /// <param name="numTransazione"></param>
    /// <param name="inizio"></param>
    /// <returns></returns>
    public static SctNorm FindByCodRegCassaInizioNumTransazione(this List<SctNorm> items, string codRegCassa, DateTime inizio, int numTransazione)
    {
        if (items == null || items.Count == 0)
            return null;

        return items.FirstOrDefault(x => x.CodRegCassa == codRegCassa && x.Inizio == inizio && x.NumTransazione == numTransazione);
    }

    /// <summary>
    /// Restituisce l'oggetto trovato tramite la chiave esplicita
    /// </summary>
    /// <param name="items"></param>
    /// <param name="idScontrino"></param>
    /// <param name="numRiga"></param>
    /// <returns></returns>
    public static SctRigaNorm FindByIDScontrinoNumRiga(this List<SctRigaNorm> items, long idScontrino, int numRiga)
    {
        if (items == null || items.Count == 0)
            return null;

        return items.FirstOrDefault(x => x.IDScontrino == idScontrino && x.NumRiga == numRiga);
    }

    /// <summary>
    /// Restituisce l'oggetto trovato tramite la chiave esplicita
    /// </summary>
    /// <param name="items"></param>
    /// <param name="codRegCassa"></param>
    /// <param name="numChiusura"></param>
    /// <param name="data"></param>
    /// <returns></returns>
    public static EODNorm FindByCodRegCassaNumChiusuraData(this List<EODNorm> items, string codRegCassa, int numChiusura, DateTime data)
    {
        if (items == null || items.Count == 0)
            return null;

        // Data is compared as a full DateTime, so a value that carries a time of day will not
        // match a date-only value.
        return items.FirstOrDefault(x => x.CodRegCassa == codRegCassa && x.NumChiusura == numChiusura && x.Data == data);
    }

    /// <summary>
    /// Calcola il NumRiga da assegnare per uno scontrino indicato
    /// </summary>
    /// <param name="items"></param>
    /// <param name="idScontrino"></param>
    /// <returns></returns>
    public static int ComputeNumRiga(this List<SctRigaNorm> items, long idScontrino)
    {
        if (items == null || items.Count == 0)
            return 1;

        // DefaultIfEmpty yields a single null when the receipt has no rows yet, which the
        // null-coalescing maps to 0, so the first row gets number 1 and Max never throws.
        return items.Where(x => x.IDScontrino == idScontrino).DefaultIfEmpty().Max(x => x?.NumRiga ?? 0) + 1;
    }

    /// <summary>
    /// Restituisce una lista di righe estratte tramite IDScontrino
    /// </summary>
    /// <param name="items"></param>
    /// <param name="idScontrino"></param>
    /// <returns></returns>
    public static List<SctRigaNorm> SelectRigheByIDScontrino(this List<SctRigaNorm> items, long idScontrino)
    {
        if (items == null || items.Count == 0)
            return new List<SctRigaNorm>();

        // The result is a new list ordered by NumRiga, so changing the list leaves the source
        // untouched. A null or empty source gives an empty list, never null.
        return items.Where(x => x.IDScontrino == idScontrino).OrderBy(x => x.NumRiga).ToList();
    }

    /// <summary>
    /// Restituisce una lista di righe di Vendita "Valide" estratte tramite IDScontrino
    /// </summary>
    /// <param name="items"></param>
    /// <param name="idScontrino"></param>
    /// <returns></returns>
    public static List<SctRigaNorm> SelectRigheVenditaValideByIDScontrino(this List<SctRigaNorm> items, long idScontrino)
    {
        if (items == null || items.Count == 0)
            return new List<SctRigaNorm>();

        return items.Where(x => x.IDScontrino == idScontrino && x.CodTipo == ScontrinoDettaglio_Tipo.Vendita && x.CodStato == ScontrinoDettaglio_Stato.Valido).OrderBy(x => x.NumRiga).ToList();
    }

    /// <summary>
    /// Restituisce una lista di righe estratte tramite IDScontrino e codTipo
    /// </summary>
    /// <param name="items"></param>
    /// <param name="idScontrino"></param>
    /// <param name="codsTipo"></param>
    /// <returns></returns>
    public static List<SctRigaNorm> SelectRigheVenditaValideByIDScontrinoCodTipo(this List<SctRigaNorm> items, long idScontrino, ScontrinoDettaglio_Tipo[] codsTipo)
    {
        if (items == null || items.Count == 0)
            return new List<SctRigaNorm>();

        return items.Where(x => x.IDScontrino == idScontrino && codsTipo.Contains(x.CodTipo) && x.CodStato == ScontrinoDettaglio_Stato.Valido).OrderBy(x => x.NumRiga).ToList();
    }

    /// <summary>
    /// Restituisce una lista di righe di Vendita "Valide" estratte tramite IDScontrino e MixCode
    /// </summary>
    /// <param name="items"></param>
    /// <param name="idScontrino"></param>
    /// <param name="codiceMIX"></param>
    /// <returns></returns>
    public static List<SctRigaNorm> SelectRigheVenditaValideByIDScontrinoCodiceMix(this List<SctRigaNorm> items, long idScontrino, string codiceMIX)
    {
        if (items == null || items.Count == 0)
            return new List<SctRigaNorm>();

        // CodiceMIX is a collection, so this tests for an exact element equal to codiceMIX, not a
        // substring.
        return items.Where(x => x.IDScontrino == idScontrino && x.CodTipo == ScontrinoDettaglio_Tipo.Vendita && x.CodStato == ScontrinoDettaglio_Stato.Valido && x.CodiceMIX.Contains(codiceMIX)).OrderBy(x => x.NumRiga).ToList();
    }

    /// <summary>
    /// Restituisce una lista di righe di Vendita "Valide" estratte tramite IDScontrino e Codici A.Cassa
    /// </summary>
    /// <param name="items"></param>
    /// <param name="idScontrino"></param>
    /// <param name="codiciArtCassa"></param>
    /// <returns></returns>
    public static List<SctRigaNorm> SelectRigheVenditaValideByIDScontrinoCodiciArtCassa(this List<SctRigaNorm> items, long idScontrino, List<string> codiciArtCassa)
    {
        // A null or empty code list returns no rows, not all rows.
        if (items == null || items.Count == 0 || codiciArtCassa == null || codiciArtCassa.Count == 0)
            return new List<SctRigaNorm>();

        return items.Where(x => x.IDScontrino == idScontrino && x.CodTipo == ScontrinoDettaglio_Tipo.Vendita && x.CodStato == ScontrinoDettaglio_Stato.Valido && codiciArtCassa.Contains(x.Codice)).OrderBy(x => x.NumRiga).ToList();
    }

    /// <summary>
    /// Restituisce una lista di righe di Offerta "Valide" estratte tramite IDScontrino e con ListMixCode non vuote
    /// </summary>
    /// <param name="items"></param>
    /// <param name="idScontrino"></param>
    /// <returns></returns>
    public static List<SctRigaNorm> SelectRigheOffertaWithCodiceMixValideByIDScontrino(this List<SctRigaNorm> items, long idScontrino)
    {
        if (items == null || items.Count == 0)
            return new List<SctRigaNorm>();

        // Only valid OffertaMIX rows with at least one MIX code are returned.
        return items.Where(x => x.IDScontrino == idScontrino && x.CodTipo == ScontrinoDettaglio_Tipo.OffertaMIX && x.CodStato == ScontrinoDettaglio_Stato.Valido && x.CodiceMIX.Count > 0).OrderBy(x => x.NumRiga).ToList();
    }

    /// <summary>
    /// Restituisce l'oggetto trovato tramite la chiave esplicita
    /// </summary>
    /// <param name="items"></param>
    /// <param name="codRegCassa"></param>
    /// <param name="numChiusura"></param>
    /// <param name="data"></param>
    /// <param name="aliquota"></param>
    /// <returns></returns>
    public static RiepilogoIVANorm FindByCodRegCassaNumChiusuraDataAliquota(this List<RiepilogoIVANorm> items, string codRegCassa, int numChiusura, DateTime data, decimal aliquota)
    {
        if (items == null || items.Count == 0)
            return null;

        return items.FirstOrDefault(x => x.CodRegCassa == codRegCassa && x.NumChiusura == numChiusura && x.Data == data && x.Aliquota == aliquota);
    }

    /// <summary>
    /// Restituisce il totale scontrino calcolato dalle righe dello scontrino
    /// </summary>
    /// <param name="items"></param>
    /// <param name="idScontrino"></param>
    /// <returns></returns>
    public static decimal ComputeTotaleScontrino(this List<SctRigaNorm> items, long idScontrino)
    {
        if (items == null || items.Count == 0)
            return decimal.Zero;

        // Every valid row except Attivita rows is summed with its own sign, so discount or offer
        // rows carrying negative amounts reduce the total.
        return items.Where(x => x.IDScontrino == idScontrino && x.CodStato == ScontrinoDettaglio_Stato.Valido && x.CodTipo != ScontrinoDettaglio_Tipo.Attivita).Sum(x => x.Importo);
    }
    #endregion

    #region Docs

    public static decimal DocAcq_GetTotaleValue(this List<DocTotale> totali, Doc_TipoTotale tipo)
    {
        if (totali == null || !totali.Any())
            return decimal.Zero;

        // A total type that is absent, or an empty list, both read as zero. Callers cannot tell a
        // missing total from a real zero.
        return totali.FirstOrDefault(x => x.Tipo == tipo)?.Valore ?? decimal.Zero;
    }

    #endregion

    #region Clone

    /// <summary>
    /// Deep copy through a JSON round trip. Only what the JSON carries survives, and a null item is
    /// returned as is.
    /// </summary>
    public static T Clone<T>(this T Item)
    {
        if (Item == null)
            return Item;

        var str = extJSon.JSONSerialize(Item);

        return extJSon.JSONDeserialize<T>(str);
    }
    #endregion

    #region String Extension
    public static string ToRegexFilterPattern(this string FilterString)
    {
        // Turns a wildcard filter into an anchored regex, where * matches any run of characters
        // and ? matches one character. For example, " AB*1? " becomes "^AB.*1.$". A null filter
        // throws.
        return "^" + Regex.Escape(FilterString.Trim()).Replace("\\*", ".*").Replace("\\?", ".") + "$";
    }
    #endregion
}
