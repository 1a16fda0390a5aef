/*
 * Provides two static string helpers: one strips accents while keeping the base letters, and the
 * other keeps only the ASCII digits 0 to 9.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;

namespace CylaNia
{
    static class ClToolsString
    {
        /// <summary>
        /// Remplace les caractères spéciaux
        /// </summary>
        /// <param name="strAModifier"></param>
        /// <returns></returns>
        public static string RemplaceCaracteresSpeciaux(string strAModifier)
        {
            if (strAModifier == null)
                return null;

            // FormD splits an accented letter into its base letter plus combining marks. Dropping
            // the NonSpacingMark characters and then going back to FormC turns "Elève" into
            // "Eleve". Letters that have no decomposition are left as they are.
            var normalizedString = strAModifier.Normalize(NormalizationForm.FormD);
            var stringBuilder = new StringBuilder();

            foreach (var c in normalizedString)
            {
                var unicodeCategory = CharUnicodeInfo.GetUnicodeCategory(c);
                if (unicodeCategory != UnicodeCategory.NonSpacingMark)
                {
                    stringBuilder.Append(c);
                }
            }

            return (stringBuilder.ToString().Normalize(NormalizationForm.FormC));
        }

        /// <summary>
        /// Retire les caractères non-numériques
        /// </summary>
        /// <param name="strAModifier"></param>
        /// <returns></returns>
        public static string GarderCaracteresNumeriques(string strAModifier)
        {
            // A null or empty input returns "" instead of null. For example, "12.345-67" becomes
            // "1234567".
            if (!string.IsNullOrEmpty(strAModifier))
            {
                string strRegexPattern = "[^0-9]";
                return Regex.Replace(strAModifier, strRegexPattern, "");
            }
            else
            { return ""; }
        }
    }
}
