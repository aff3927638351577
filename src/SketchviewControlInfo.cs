using ATV71SketchviewCommon;
using System;
using System.Collections.ObjectModel;

namespace ATV71SketchviewCommon
{
    /// <summary>
    /// Class to cpsulate the parameters that can be displayed in a sketchview control 
    /// </summary>
    [Serializable]
    public class SketchviewControlInfo
    {
        /// <summary>
        /// Gets or sets the control id.
        /// </summary>
        /// <value>The id.</value>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the parameter code.
        /// </summary>
        /// <value>The parameter code.</value>
        public string ParameterCode { get; set; }

        /// <summary>
        /// Gets or sets the Long Label
        /// </summary>
        /// <value>The long Label.</value>
        public string LongLabel { get; set; }

        /// <summary>
        /// Gets or sets the value control.
        /// </summary>
        /// <value>The type of the value control.</value>
        public ValueControlType ValueControlType { get; set; }

        /// <summary>
        /// Gets or sets the enum items.
        /// </summary>
        /// <value>The enum items.</value>
        public Collection<string> EnumItems { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [value control enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [value control enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool ValueControlEnabled { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public object Value { get; set; }
    }
}
