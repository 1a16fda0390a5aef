/*
 * One fact that checks the static RN rules of ClEtudiant on fixed numbers: type detection (normal,
 * bis, invalid), the modulo 97 check for normal and bis numbers, the match with a birth date, and
 * numbers of people born from 2000 on.
 */
using Xunit;

namespace CylaNia.Tests
{
    public class ReglesTests
    {
        [Fact]
        public void RN_TypeModuloEtDateNaissance()
        {
            // 85.07.30-033.28 : né le 30/07/1985, 850730033 % 97 = 69, clé 28
            Assert.Equal(ClEtudiant.cstRNNormal, ClEtudiant.IdentifierTypeRN("85073003328"));
            Assert.True(ClEtudiant.ValiderRNNormalAvecModulo("85073003328"));
            // Changing only the last digit, 28 to 29, is enough to break the key.
            Assert.False(ClEtudiant.ValiderRNNormalAvecModulo("85073003329"));
            Assert.True(ClEtudiant.ValiderRNNormalAvecDateNaissance("85073003328", new System.DateTime(1985, 7, 30)));
            // Same number with the birth date one day later: the modulo still holds, but the date
            // check fails.
            Assert.False(ClEtudiant.ValiderRNNormalAvecDateNaissance("85073003328", new System.DateTime(1985, 7, 31)));

            // RN bis : mois + 20 ou + 40
            Assert.Equal(ClEtudiant.cstRNBis, ClEtudiant.IdentifierTypeRN("85270703310"));
            Assert.Equal(ClEtudiant.cstRNInvalide, ClEtudiant.IdentifierTypeRN("85670703310"));
            // Only ten digits, one short of the eleven in the other samples, so the type is
            // invalid.
            Assert.Equal(ClEtudiant.cstRNInvalide, ClEtudiant.IdentifierTypeRN("8507300332"));
            Assert.True(ClEtudiant.ValiderRNBisAvecModulo("85270703382"));
            Assert.False(ClEtudiant.ValiderRNBisAvecModulo("85270703310"));

            // Né à partir de 2000 : la clé se calcule avec un 2 devant (2030405123 % 97 = 56, clé 41)
            Assert.True(ClEtudiant.ValiderRNNormalAvecModulo("03040512341"));
            // Year digits "03" must be matched with 2003 here, not 1903.
            Assert.True(ClEtudiant.ValiderRNNormalAvecDateNaissance("03040512341", new System.DateTime(2003, 4, 5)));
            Assert.False(ClEtudiant.ValiderRNNormalAvecModulo("03040512342"));
            Assert.True(ClEtudiant.ValiderRNBisAvecModulo("03240512384"));
        }
    }
}
