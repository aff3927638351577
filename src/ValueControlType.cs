using ATV71SketchviewCommon;
using System;

namespace ATV71SketchviewCommon
{
    /// <summary>
    /// represents the kind of control that can be accessed to modify a parameter
    /// this control off course depends on the parameter characteristics
    /// </summary>
    [Serializable]
    public enum ValueControlType
    {
        /// <summary>
        /// The parameter cannot be changed throught its HMI (the parameter update button should not be displayed)
        /// </summary>
        Unassigned,

        /// <summary>
        /// The parameter is an enumeration type, and should be displayed by combobox type control.
        /// </summary>
        Combobox,

        /// <summary>
        /// The parameter is a numeric type, and should be displayed by a NumericUpDown type control.
        /// </summary>
        NumericUpDown,

        /// <summary>
        /// The parameter is of the command type
        /// </summary>
        Radio
    }
}
