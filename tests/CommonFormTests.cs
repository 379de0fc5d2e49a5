using Xunit;

namespace Tests
{
    public class CommonFormTests
    {
        // Outils › Nombre en lettres: French words for an amount in euros and centimes.
        [Fact]
        public void NumberToWordsInFrench()
        {
            Assert.Equal("mille deux cent trente-quatre euros et cinquante-six centimes", CommonForm.NumberToWords.ToWords(1234.56m));
            Assert.Equal("quatre-vingts euros", CommonForm.NumberToWords.ToWords(80m));
            Assert.Equal("deux cent quatre-vingt mille soixante et onze euros", CommonForm.NumberToWords.ToWords(280071m));
            Assert.Equal("deux millions d'euros et un centime", CommonForm.NumberToWords.ToWords(2000000.01m));
        }
    }
}
