/*
 * Holds the string identifiers for messages, grouped by kind: events, action requests, set-info
 * and get-info queries. Nearly every constant's value is the same as its own name. A few entries
 * in MessageIds take their value from ATV61MessageIds, so both paths give the same string. Because
 * these are const fields, C# copies their values into the calling code when it compiles, so
 * changing a value means rebuilding every assembly that uses it.
 */
namespace ATV71SketchviewCommon
{
    public static class MessageIds
    {
        public static class Event
        {
            public const string SetControlValue = "SetControlValue";
            public const string SetAutotuneEnabled = "SetAutotuneEnabled";
            public const string HighlightActiveParameterSet = "HighlightActiveParameterSet";
            public const string StartTrace = "StartTrace";

            /// <summary>
            /// These two entries take their values from ATV61MessageIds.Event, so
            /// MessageIds.Event.PR2Activated and ATV61MessageIds.Event.PR2Activated both give
            /// "PR2Activated".
            /// </summary>
            public const string PR2Activated = ATV61MessageIds.Event.PR2Activated;
            public const string PR4Activated = ATV61MessageIds.Event.PR4Activated;
        }

        /// <summary>
        /// Each identifier here is spelled exactly like its constant name, for example Initialize
        /// is "Initialize"; keep new entries the same way.
        /// </summary>
        public static class PerformAction
        {
            public const string Initialize = "Initialize";
            public const string UnregisterLinker = "UnregisterLinker";

            /// <summary>
            /// The edit-mode group includes an increment, a decrement, a minimum, a maximum, a read
            /// and a write identifier.
            /// </summary>
            public const string GetIncrementedEditModeValue = "GetIncrementedEditModeValue";
            public const string GetDecrementedEditModeValue = "GetDecrementedEditModeValue";
            public const string GetSafetyMessage = "GetSafetyMessage";
            public const string GetEditModeValue = "GetEditModeValue";
            public const string ExecuteAutotune = "ExecuteAutotune";
            public const string GetCurrentValue = "GetCurrentValue";
            public const string GetDefaultValue = "GetDefaultValue";
            public const string GetShortLabel = "GetShortLabel";
            public const string GetMaximumEditModeValue = "GetMaximumEditModeValue";
            public const string GetMinimumEditModeValue = "GetMinimumEditModeValue";
            public const string WriteEditModeValue = "WriteEditModeValue";
            public const string GetAssignedParameterText = "GetAssignedParameterText";
            public const string GetAssignedParameterAddress = "GetAssignedParameterAddress";
            public const string GetCodeOfEnumeration = "GetCodeOfEnumeration";
            public const string GetDisplayedValueOfCode = "GetDisplayedValueOfCode";
            public const string AddSwitchingParameter = "AddSwitchingParameter";
            public const string RemoveSwitchingParameter = "RemoveSwitchingParameter";
            public const string AddUserSwitchingParameter = "AddUserSwitchingParameter";
            public const string RemoveUserSwitchingParameter = "RemoveUserSwitchingParameter";
        }

        public static class SetInfo
        {
            public const string MarkParameterValidatedStatusChanged = "MarkParameterValidatedStatusChanged";
            public const string RestorePreviouslyValidatedNumericValue = "RestorePreviouslyValidatedNumericValue";
        }

        public static class GetInfo
        {
            public const string UserIsObserver = "UserIsObserver";
            /// <summary>
            /// This takes its value from ATV61MessageIds.GetInfo rather than its own literal, so
            /// both classes give the same string.
            /// </summary>
            public const string GetSupportedSettingParameters = ATV61MessageIds.GetInfo.GetSupportedSettingParameters;
        }
    }

    /// <summary>
    /// This class defines the literal values for the entries that MessageIds passes on, so each
    /// such string is written only once.
    /// </summary>
    public static class ATV61MessageIds
    {
        public static class Event
        {
            public const string PR2Activated = "PR2Activated";
            public const string PR4Activated = "PR4Activated";
        }

        public static class GetInfo
        {
            public const string GetSupportedSettingParameters = "GetSupportedSettingParameters";
        }
    }
}
