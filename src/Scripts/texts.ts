import { addLocalText } from "@serenity-is/corelib";

// English texts for the keys corelib's UI asks for (see corelib src/base/texts/webtexts.ts).
// Without these, buttons and messages would show their keys.
addLocalText({
    Authorization: {
        AccessDenied: "Access denied."
    },
    Controls: {
        CheckTreeEditor: {
            SelectAll: "Select All"
        },
        ColumnPickerDialog: {
            HiddenColumns: "Hidden Columns",
            HideHint: "hide",
            RestoreDefaults: "Restore Defaults",
            ShowHint: "show",
            Title: "Column Picker",
            VisibleColumns: "Visible Columns"
        },
        DataGrid: {
            NewButton: "New"
        },
        DateTimeEditor: {
            SetToNow: "set to now"
        },
        EntityDialog: {
            ApplyChangesButton: "Apply Changes",
            CloneButton: "Clone",
            DeleteButton: "Delete",
            DeleteConfirmation: "Delete this record?",
            EditButton: "Edit",
            EditRecordTitle: "Edit {0}{1}",
            LocalizationBack: "Back to Form",
            LocalizationButton: "Localization",
            LocalizationConfirmation: "Save changes to translations?",
            NewRecordTitle: "New {0}",
            SaveButton: "Save",
            SaveSuccessMessage: "Saved.",
            UndeleteButton: "Undelete",
            UndeleteConfirmation: "Undelete this record?",
            UpdateButton: "Update",
            ViewRecordTitle: "View {0}{1}"
        },
        EntityGrid: {
            IncludeDeletedToggle: "Show deleted records",
            NewButton: "New {0}",
            RefreshButton: "Refresh",
            RowEditActionsTitle: "Actions",
            SaveChangesButton: "Save Changes",
            UndoChangesButton: "Undo Changes"
        },
        FilterPanel: {
            AddFilter: "Add Filter",
            All: "all",
            And: "and",
            AndInParens: "(and)",
            ApplyGroups: "Apply Groups",
            ChangeAndOr: "Change and/or",
            ClearGroups: "Clear Groups",
            CurrentFilter: "Current filter:",
            DialogTitle: "Advanced Filter",
            EditFilter: "Edit Filter",
            EffectiveEmpty: "No filter",
            EffectiveFilter: "Filter:",
            FixErrorsMessage: "Please fix the errors in the filter.",
            GroupBy: "Group By",
            InvalidDate: "Please enter a valid date.",
            InvalidNumber: "Please enter a valid number.",
            InvalidOperator: "Please select an operator.",
            OperatorFormats: {
                bw: "{0} between {1} and {2}",
                contains: "{0} contains {1}",
                eq: "{0} = {1}",
                "false": "{0} is false",
                ge: "{0} >= {1}",
                gt: "{0} > {1}",
                "in": "{0} in ({1})",
                isnotnull: "{0} is not empty",
                isnull: "{0} is empty",
                le: "{0} <= {1}",
                lt: "{0} < {1}",
                ne: "{0} <> {1}",
                startswith: "{0} starts with {1}",
                "true": "{0} is true"
            },
            OperatorNames: {
                bw: "between",
                contains: "contains",
                eq: "equal",
                "false": "false",
                ge: "greater or equal",
                gt: "greater than",
                "in": "one of",
                isnotnull: "is not empty",
                isnull: "is empty",
                le: "less or equal",
                lt: "less than",
                ne: "not equal",
                startswith: "starts with",
                "true": "true"
            },
            Or: "or",
            OrInParens: "(or)",
            RemoveField: "Remove",
            ResetButton: "Reset",
            ResetFilterHint: "Reset filter",
            SearchButton: "Search",
            SelectField: "Select a field",
            ThenBy: "then by",
            ValueRequired: "Please enter a value."
        },
        Pager: {
            DefaultLoadError: "An error occurred while loading data!",
            LoadingStatus: "Loading...",
            NoRowStatus: "No records",
            Page: "Page",
            PageStatus: "Showing {from} to {to} of {total} records"
        },
        PropertyGrid: {
            RequiredHint: "this field is required"
        },
        QuickSearch: {
            FieldSelection: "Select the field to search",
            Hint: "Type the text to search for and wait or press Enter",
            Placeholder: "search..."
        },
        SelectEditor: {
            AjaxError: "The results could not be loaded",
            ClickToDefine: "Click to define a new one",
            EmptyItemText: "--select--",
            InplaceAdd: "Define a new one",
            InplaceEdit: "Edit",
            InputTooLong: "Please delete {0} character(s)",
            InputTooShort: "Please enter {0} more character(s)",
            LoadMore: "Loading more results...",
            MultipleMatches: "{0} results are available",
            NoMatches: "No matches found",
            NoResultsClickToDefine: "No results. Click to define a new one",
            Searching: "Searching...",
            SelectionTooBig: "You can only select {0} item(s)",
            SingleMatch: "One result is available"
        }
    },
    Dialogs: {
        AlertTitle: "Alert",
        CancelButton: "Cancel",
        ConfirmationTitle: "Confirm",
        InformationTitle: "Information",
        MaximizeHint: "Maximize",
        NoButton: "No",
        OkButton: "OK",
        Prompt: "Prompt",
        RestoreHint: "Restore",
        SuccessTitle: "Success",
        WarningTitle: "Warning",
        YesButton: "Yes"
    },
    Validation: {
        CaptchaMismatch: "Please enter the characters shown in the image.",
        DateInvalid: "Please enter a valid date.",
        DayHourAndMin: "Please enter a valid time (day, hour and minute).",
        Decimal: "Please enter a valid decimal number.",
        Digits: "Please enter only digits.",
        Email: "Please enter a valid e-mail address.",
        EmailExists: "This e-mail address is already in use.",
        EmailMultiple: "Please enter valid e-mail addresses separated by semicolons.",
        HourAndMin: "Please enter a valid time (hour and minute).",
        IncorrectPassword: "The password is incorrect.",
        Integer: "Please enter a valid integer.",
        InvalidFormMessage: "Please correct the errors in the form before saving.",
        MaxDate: "Please enter a date on or before {0}.",
        MaxLength: "Please enter no more than {0} characters.",
        MinDate: "Please enter a date on or after {0}.",
        MinLength: "Please enter at least {0} characters.",
        PasswordConfirm: "The passwords do not match.",
        Range: "Please enter a value between {0} and {1}.",
        Required: "This field is required.",
        UniqueConstraint: "There is already a record with the same {0} value!",
        Url: "Please enter a valid URL.",
        Username: "Usernames may contain only letters, digits, '.', '_' and '@'.",
        UsernameExists: "This username is already taken.",
        Xss: "This value contains characters that are not allowed."
    }
});
