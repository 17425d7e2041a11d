/*
 * Checks the string extensions that classify till codes by length, prefix and check digit, compute
 * and verify EAN, UPC and carton check digits, and turn a wildcard filter into an anchored regular
 * expression. Bad input is reported in different ways. Classification and IsUpcEanOK return a
 * value, the EAN check-digit methods throw ArgumentException, and the carton method returns empty
 * for non-digits but throws for a wrong length.
 */
using System;
using Sydadex.Base.Objects.Enumerati;
using Xunit;

namespace Sydadex.Base.Objects.Tests
{
    // Till codes; wildcard text to regex
    public class CodiciCassaTests
    {
        [Fact]
        public void ClassificazioneCodiciCassa()
        {
            // Codes starting with 2 and six or seven digits long count as weight codes with three
            // decimals; the nine-digit one further down is Errato. Short numeric codes are PLU.
            Assert.Equal(ArtCodiceCassa_Tipo.Peso_KG_3_Decimali, "2123456".GetTipoArtCodiceCassa());
            Assert.Equal(ArtCodiceCassa_Tipo.Peso_KG_3_Decimali, "212345".GetTipoArtCodiceCassa());
            Assert.Equal(ArtCodiceCassa_Tipo.PLU, "1234".GetTipoArtCodiceCassa());
            Assert.Equal(ArtCodiceCassa_Tipo.UPC_EAN, "4006381333931".GetTipoArtCodiceCassa());
            Assert.Equal(ArtCodiceCassa_Tipo.UPC_EAN, "96385074".GetTipoArtCodiceCassa());
            // A 13-digit code with a wrong check digit is Errato, not UPC_EAN.
            Assert.Equal(ArtCodiceCassa_Tipo.Errato, "4006381333932".GetTipoArtCodiceCassa());
            // This 14-digit code is the 13-digit carton body below followed by its check digit 8.
            Assert.Equal(ArtCodiceCassa_Tipo.Punto_Vendita_A_Peso, "14006381333938".GetTipoArtCodiceCassa());
            Assert.Equal(ArtCodiceCassa_Tipo.Errato, "212345678".GetTipoArtCodiceCassa());
            Assert.Equal(ArtCodiceCassa_Tipo.Errato, "ABC".GetTipoArtCodiceCassa());
            Assert.Equal(ArtCodiceCassa_Tipo.Errato, ((string)null).GetTipoArtCodiceCassa());
        }

        [Fact]
        public void CifraDiControlloEAN()
        {
            // Weights 1 and 3 alternate from the left on 12 digits: 4+0+0+18+3+24+1+9+3+9+9+9 =
            // 89, so the digit is 10 - 9 = 1. The 7-digit EAN-8 body is weighed 3,1 from the left
            // and sums to 86, giving 4.
            Assert.Equal("1", "400638133393".ComputeEANCheckDigit());
            Assert.Equal("4", "9638507".ComputeEANCheckDigit());
            Assert.Equal("0", "00000000000".ComputeEANCheckDigit());
            Assert.Throws<ArgumentException>(() => " ".ComputeEANCheckDigit());
            Assert.Throws<ArgumentException>(() => "12a".ComputeEANCheckDigit());
            // Bodies of 7, 11 and 12 digits are accepted, but 10 digits throws.
            Assert.Throws<ArgumentException>(() => "1234567890".ComputeEANCheckDigit());

            Assert.True("4006381333931".EANCheckDigitIsOK());
            Assert.False("4006381333932".EANCheckDigitIsOK());
            Assert.Throws<ArgumentException>(() => string.Empty.EANCheckDigitIsOK());
            Assert.Throws<ArgumentException>(() => "40063813.3931".EANCheckDigitIsOK());
            Assert.Throws<ArgumentException>(() => "40063813339".EANCheckDigitIsOK());

            // The 13 digits weighed 3,1 from the left sum to 92, giving 8.
            Assert.Equal("8", "1400638133393".ComputeEANCartoneCheckDigit());
            Assert.Equal(string.Empty, "ABC".ComputeEANCartoneCheckDigit());
            Assert.Throws<ArgumentException>(() => "400638133393".ComputeEANCartoneCheckDigit());
            Assert.Throws<ArgumentException>(() => string.Empty.ComputeEANCartoneCheckDigit());
        }

        [Fact]
        public void VerificaUpcEan()
        {
            // Accepts 12-digit UPC-A, the same code with a leading zero as 13 digits, and 8-digit
            // codes. A 7-digit body without its check digit, or a wrong digit, fails.
            Assert.True("036000291452".IsUpcEanOK());
            Assert.True("0036000291452".IsUpcEanOK());
            Assert.True("96385074".IsUpcEanOK());
            Assert.True("01234565".IsUpcEanOK());
            Assert.True("000123456784".IsUpcEanOK());
            Assert.False("9638507".IsUpcEanOK());
            Assert.False("036000291453".IsUpcEanOK());
            Assert.False("12.5".IsUpcEanOK());
            Assert.False("ABCDEFGH".IsUpcEanOK());
            Assert.False(string.Empty.IsUpcEanOK());
        }

        [Fact]
        public void TestoJollyInEspressioneRegolare()
        {
            // Outer spaces are trimmed, * becomes .*, ? becomes a single character, and the result
            // is anchored at both ends.
            string pattern = " AB*1? ".ToRegexFilterPattern();

            Assert.Equal("^AB.*1.$", pattern);
            Assert.Matches(pattern, "ABxyz12");
            Assert.DoesNotMatch(pattern, "ABxyz1");
            // Regex metacharacters such as the dot are escaped.
            Assert.Equal("^a\\.b$", "a.b".ToRegexFilterPattern());
        }
    }
}
