using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text.RegularExpressions;

namespace ATV71SketchviewCommon
{
    /// <summary>
    /// contain static method to perform common operations on strings
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// The default tooltip line length
        /// </summary>
        public const uint DefaultTooltipLineLength = 45;

        /// <summary>
        /// The base name of the sketchview user controls
        /// </summary>
        private const string SketchviewUserControlBaseName = "SketchviewUserControl";

        #region Public Methods

        /// <summary>
        /// Gets value without unit.
        /// </summary>
        /// <param name="numericText">The numeric text.</param>
        /// <returns>The text before the first space</returns>
        public static string GetValueWithoutUnit(string numericText)
        {
            // Null or empty input gives an empty string, not null.
            if (string.IsNullOrEmpty(numericText))
            {
                return string.Empty;
            }

            // Splits on single spaces only. "50 Hz" gives "50", text without a space comes back
            // whole, and a leading space gives an empty result.
            string[] numericSplitArray = numericText.Split(' ');

            return numericSplitArray[0];
        }

        /// <summary>
        /// determine the parameters Id of a control relative to this Path
        /// </summary>
        /// <param name="parameterSet">The parameter set.</param>
        /// <param name="parameterNumber">The parameter number.</param>
        /// <returns>the display parameters Id of a control</returns>
        public static string BuildSxyzParameterId(ParameterSet parameterSet, int parameterNumber)
        {
            // For example, Set2 with 5 gives "S205". Numbers of 100 and above are not padded, so
            // Set1 with 123 gives "S1123". None maps to 0, giving "S0.." names.
            return string.Format("S{0}{1}", (int)parameterSet, parameterNumber.ToString("d2", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Gets the ADxx parameter control number.
        /// </summary>
        /// <param name="adxxControlId">The adxx control id.</param>
        /// <returns>The number of the control, or 0 if none is found</returns>
        public static int GetADxxParameterControlNumber(string adxxControlId)
        {
            // The match is anchored at the start and accepts only "AD" or "ad", not "Ad". For
            // example, "AD12x" gives 12. A null id makes Match throw.
            Regex regex = new Regex(@"^(AD|ad)(?<Index>\d+)", RegexOptions.Compiled);
            string indexText = regex.Match(adxxControlId).Groups["Index"].Value;

            int parameterControlId;
            // The result of TryParse is ignored. When there is no match, or the digits overflow an
            // int, the number is 0.
            int.TryParse(indexText, NumberStyles.Integer, CultureInfo.CurrentCulture, out parameterControlId);

            return parameterControlId;
        }

        /// <summary>
        /// Builds the control  id.
        /// </summary>
        /// <param name="parameterSet">The parameter set.</param>
        /// <param name="adxxControlId">The adxx control id.</param>
        public static string BuildSxyzControlName(ParameterSet parameterSet, string adxxControlId)
        {
            // For example, Set1 with "AD3" gives 3, then "S103", then "s103SketchviewUserControl".
            int controlNumber = GetADxxParameterControlNumber(adxxControlId);

            string parameterId = BuildSxyzParameterId(parameterSet, controlNumber);

            return BuildSketchviewControlName(parameterId);
        }

        /// <summary>
        /// Builds the name of the sketchview control.
        /// </summary>
        /// <param name="parameterId">The parameter id.</param>
        /// <param name="suffix">The suffix.</param>
        /// <returns>The Id of the parameter</returns>
        public static string BuildSketchviewControlName(string parameterId, string suffix)
        {
            // Only the parameter id is lowercased. The base name and suffix keep their case, and a
            // null parameterId throws.
            return string.Format("{0}{1}{2}", parameterId.ToLowerInvariant(), SketchviewUserControlBaseName, suffix);
        }

        /// <summary>
        /// Determines whether [is enum items equal] [the specified old enum items].
        /// </summary>
        /// <param name="oldEnumItems">The old enum items.</param>
        /// <param name="newEnumItems">The new enum items.</param>
        /// <returns>
        ///   <c>true</c> if [is enum items equal] [the specified old enum items]; otherwise, <c>false</c>.
        /// </returns>
        public static bool AreEnumItemsEqual(Collection<string> oldEnumItems, Collection<string> newEnumItems)
        {
            // Null on either side counts as different, even when both are null.
            if (oldEnumItems == null)
            {
                return false;
            }
            if (newEnumItems == null)
            {
                return false;
            }

            if (oldEnumItems.Count != newEnumItems.Count)
            {
                return false;
            }
            bool equal = true;
            for (int i = 0; i < oldEnumItems.Count; i++)
            {
                // The comparison is ordinal and case-sensitive, and order matters, so the same
                // items in another order are not equal.
                if (!String.Equals(oldEnumItems[i], newEnumItems[i]))
                {
                    equal = false;
                    break;
                }
            }

            return equal;
        }
        
        #endregion

        #region Private static method

        /// <summary>
        /// Builds the name of the sketchview control.
        /// </summary>
        /// <param name="parameterId">The parameter id.</param>
        /// <returns>The name of the control</returns>
        private static string BuildSketchviewControlName(string parameterId)
        {
            return BuildSketchviewControlName(parameterId, String.Empty);
        }

        #endregion
    }
}
