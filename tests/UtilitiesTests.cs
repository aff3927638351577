using System.Collections.ObjectModel;

using Xunit;

namespace ATV71SketchviewCommon.Tests
{
    /// <summary>
    /// Tests the control naming, unit and enumeration item helpers.
    /// </summary>
    public class UtilitiesTests
    {
        /// <summary>
        /// Control names and parameter ids are built from the set and the number.
        /// </summary>
        [Fact]
        public void BuildsControlNamesAndParameterIds()
        {
            Assert.Equal("s205SketchviewUserControl", Utilities.BuildSxyzControlName(ParameterSet.Set2, "AD5"));
            Assert.Equal("S1123", Utilities.BuildSxyzParameterId(ParameterSet.Set1, 123));
            Assert.Equal("s103SketchviewUserControlLabel", Utilities.BuildSketchviewControlName("S103", "Label"));
        }

        /// <summary>
        /// The number follows a leading "AD" or "ad" only.
        /// </summary>
        [Theory]
        [InlineData("ad12x", 12)]
        [InlineData("Ad3", 0)]
        [InlineData("X1", 0)]
        public void GetsADxxParameterControlNumber(string adxxControlId, int expected)
        {
            Assert.Equal(expected, Utilities.GetADxxParameterControlNumber(adxxControlId));
        }

        /// <summary>
        /// The unit after the first space is dropped, and no text gives an empty string.
        /// </summary>
        [Theory]
        [InlineData("50 Hz", "50")]
        [InlineData("50", "50")]
        [InlineData(null, "")]
        [InlineData("", "")]
        public void GetsValueWithoutUnit(string numericText, string expected)
        {
            Assert.Equal(expected, Utilities.GetValueWithoutUnit(numericText));
        }

        /// <summary>
        /// Items are equal only when both sides hold the same items in the same order.
        /// </summary>
        [Theory]
        [InlineData(new string[] { "Off", "On" }, new string[] { "Off", "On" }, true)]
        [InlineData(new string[] { "Off", "On" }, new string[] { "On", "Off" }, false)]
        [InlineData(new string[] { "Off", "On" }, new string[] { "Off" }, false)]
        [InlineData(null, new string[] { "Off" }, false)]
        [InlineData(new string[] { "Off" }, null, false)]
        public void ComparesEnumItems(string[] oldItems, string[] newItems, bool expected)
        {
            Collection<string> oldEnumItems = oldItems == null ? null : new Collection<string>(oldItems);
            Collection<string> newEnumItems = newItems == null ? null : new Collection<string>(newItems);

            Assert.Equal(expected, Utilities.AreEnumItemsEqual(oldEnumItems, newEnumItems));
        }
    }
}
