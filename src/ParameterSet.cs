namespace ATV71SketchviewCommon
{
    /// <summary>
    /// Represents the possibles parameter sets of a Sketchiew element.
    /// </summary>
    public enum ParameterSet
    {
        /// <summary>
        /// No Parameter set
        /// </summary>
        None,

        /// <summary>
        /// Parameter set 1
        /// </summary>
        Set1,

        /// <summary>
        /// Parameter set 2
        /// </summary>
        Set2,

        /// <summary>
        /// Parameter set 3
        /// </summary>
        Set3
    }
}
