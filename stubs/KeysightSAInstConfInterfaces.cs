// Stand-in for the instrument's assembly Keysight.SA.InstConfInterfaces (product names and
// families): only the types and members that src/ uses.
using System;

namespace Keysight.SA.InstConfInterfaces
{
    public enum ProductFamilyEnum
    {
    }

    public static class ProductNames
    {
        public const string CompanyNameEnglish = "Keysight";

        // The company's names, present and former, as the instrument's assemblies and processes carry them.
        private static readonly string[] CompanyNames = { CompanyNameEnglish, "Agilent" };

        /// <summary>
        /// True when the text holds any of the company's names, ignoring case.
        /// </summary>
        public static bool ContainsAnyCompanyName(string text)
        {
            foreach (string name in CompanyNames)
            {
                if (text.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
