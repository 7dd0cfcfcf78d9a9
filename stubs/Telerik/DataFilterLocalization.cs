// Stand-in for Telerik UI for WinForms: the data filter's string ids and localization provider
// (English defaults), plain C#.
using System.Collections.Generic;

namespace Telerik.WinControls.UI
{
    /// <summary>Ids of the data filter texts; constants, so they can be case labels.</summary>
    public static class DataFilterStringId
    {
        public const string LogicalOperatorAnd = "LogicalOperatorAnd";
        public const string LogicalOperatorOr = "LogicalOperatorOr";
        public const string LogicalOperatorDescription = "LogicalOperatorDescription";
        public const string FieldNullText = "FieldNullText";
        public const string ValueElementNullText = "ValueElementNullText";
        public const string AddNewButtonText = "AddNewButtonText";
        public const string AddNewButtonExpression = "AddNewButtonExpression";
        public const string AddNewButtonGroup = "AddNewButtonGroup";
        public const string DialogTitle = "DialogTitle";
        public const string DialogOKButton = "DialogOKButton";
        public const string DialogCancelButton = "DialogCancelButton";
        public const string DialogApplyButton = "DialogApplyButton";
        public const string ErrorAddNodeDialogTitle = "ErrorAddNodeDialogTitle";
        public const string ErrorAddNodeDialogText = "ErrorAddNodeDialogText";
        public const string FilterFunctionsBetween = "FilterFunctionsBetween";
        public const string FilterFunctionContains = "FilterFunctionContains";
        public const string FilterFunctionDoesNotContain = "FilterFunctionDoesNotContain";
        public const string FilterFunctionEndsWith = "FilterFunctionEndsWith";
        public const string FilterFunctionEqualTo = "FilterFunctionEqualTo";
        public const string FilterFunctionGreaterThan = "FilterFunctionGreaterThan";
        public const string FilterFunctionGreaterThanOrEqualTo = "FilterFunctionGreaterThanOrEqualTo";
        public const string FilterFunctionIsEmpty = "FilterFunctionIsEmpty";
        public const string FilterFunctionIsNull = "FilterFunctionIsNull";
        public const string FilterFunctionLessThan = "FilterFunctionLessThan";
        public const string FilterFunctionLessThanOrEqualTo = "FilterFunctionLessThanOrEqualTo";
        public const string FilterFunctionNoFilter = "FilterFunctionNoFilter";
        public const string FilterFunctionNotBetween = "FilterFunctionNotBetween";
        public const string FilterFunctionNotEqualTo = "FilterFunctionNotEqualTo";
        public const string FilterFunctionNotIsEmpty = "FilterFunctionNotIsEmpty";
        public const string FilterFunctionNotIsNull = "FilterFunctionNotIsNull";
        public const string FilterFunctionStartsWith = "FilterFunctionStartsWith";
        public const string FilterFunctionIsContainedIn = "FilterFunctionIsContainedIn";
        public const string FilterFunctionIsNotContainedIn = "FilterFunctionIsNotContainedIn";
        public const string FilterFunctionsCustom = "FilterFunctionsCustom";
    }

    public class DataFilterLocalizationProvider
    {
        private static readonly Dictionary<string, string> English = new Dictionary<string, string>
        {
            { DataFilterStringId.LogicalOperatorAnd, "All" },
            { DataFilterStringId.LogicalOperatorOr, "Any" },
            { DataFilterStringId.LogicalOperatorDescription, " of the following are true" },
            { DataFilterStringId.FieldNullText, "Choose field" },
            { DataFilterStringId.ValueElementNullText, "Enter a value" },
            { DataFilterStringId.AddNewButtonText, "Add" },
            { DataFilterStringId.AddNewButtonExpression, "Add expression" },
            { DataFilterStringId.AddNewButtonGroup, "Add group" },
            { DataFilterStringId.DialogTitle, "Data Filter" },
            { DataFilterStringId.DialogOKButton, "OK" },
            { DataFilterStringId.DialogCancelButton, "Cancel" },
            { DataFilterStringId.DialogApplyButton, "Apply" },
            { DataFilterStringId.ErrorAddNodeDialogTitle, "Error" },
            { DataFilterStringId.ErrorAddNodeDialogText, "Cannot add entries to the control - missing property descriptors. \nDataSource is not set and/or DataFilterDescriptorItems are not added to the Descriptors collection of the control." },
            { DataFilterStringId.FilterFunctionsBetween, "Between" },
            { DataFilterStringId.FilterFunctionContains, "Contains" },
            { DataFilterStringId.FilterFunctionDoesNotContain, "Does not contain" },
            { DataFilterStringId.FilterFunctionEndsWith, "Ends with" },
            { DataFilterStringId.FilterFunctionEqualTo, "Equals" },
            { DataFilterStringId.FilterFunctionGreaterThan, "Greater than" },
            { DataFilterStringId.FilterFunctionGreaterThanOrEqualTo, "Greater than or equal to" },
            { DataFilterStringId.FilterFunctionIsEmpty, "Is empty" },
            { DataFilterStringId.FilterFunctionIsNull, "Is null" },
            { DataFilterStringId.FilterFunctionLessThan, "Less than" },
            { DataFilterStringId.FilterFunctionLessThanOrEqualTo, "Less than or equal to" },
            { DataFilterStringId.FilterFunctionNoFilter, "No filter" },
            { DataFilterStringId.FilterFunctionNotBetween, "Not between" },
            { DataFilterStringId.FilterFunctionNotEqualTo, "Not equal to" },
            { DataFilterStringId.FilterFunctionNotIsEmpty, "Is not empty" },
            { DataFilterStringId.FilterFunctionNotIsNull, "Is not null" },
            { DataFilterStringId.FilterFunctionStartsWith, "Starts with" },
            { DataFilterStringId.FilterFunctionIsContainedIn, "Is contained in" },
            { DataFilterStringId.FilterFunctionIsNotContainedIn, "Is not contained in" },
            { DataFilterStringId.FilterFunctionsCustom, "Custom" },
        };

        private static DataFilterLocalizationProvider _current = new DataFilterLocalizationProvider();

        public static DataFilterLocalizationProvider CurrentProvider
        {
            get { return _current; }
            set { _current = value ?? new DataFilterLocalizationProvider(); }
        }

        /// <summary>The English text of the id; an unknown id is returned as it is.</summary>
        public virtual string GetLocalizedString(string id)
        {
            return id != null && English.TryGetValue(id, out string text) ? text : id;
        }
    }
}
