namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Enums below are numbered implicitly from 0 unless stated, so inserting a member in the
    /// middle shifts every later value and alters any persisted integers.
    /// </summary>
    public enum UiComponent
    {
        Premeditated,
        RightPanel,
        Component,
        NewComponent,
        MergeComponent,
        SplitComponent,
        Wizard,
        NewWizard,
    }

    public enum SelectionType
    {
        Text,
        Custom,
        CheckBox,
        RadioButton,
        ToggleSwitch,
        SingleSelectCombo,
        MultiSelectCombo,
        DatePicker
    }
    /// <summary>
    /// None is 0 and therefore the default when no frequency is set.
    /// </summary>
    public enum SchedulingFrequency
    {
        None,
        Minute,
        Hour,
        Daily,
        Weekly,
        FortNightly,
        Monthly,
        Yearly,
        Adhoc
    }

    public enum NextNode
    {
        None,
        Model,
        WizLoop,
        APIRequest,
        CategoryLocator,
        CategoryMapper,
        SubcategoryLocator,
        SubcategoryMapper
    }

    /// <summary>
    /// Values are grouped in bands of ten (for example 20, 30, 40, 50). Members without an explicit
    /// value continue from the previous one: NextInline is 11, Pending is 14, Completed is 22,
    /// Rescheduled is 54, Failed is 63, Skipped is 71, Cancelled is 85 and Resumed is 95.
    /// </summary>
    public enum StateCode
    {
        /// <summary>
        /// Empty is 0, so an unset StateCode reads as Empty rather than None, which is 10.
        /// </summary>
        Empty = 0,

        Initial = 1,

        FinalState = 2,

        None = 10,

        NextInline,

        Critical,

        Awaiting,
        Pending,
        
        //below state code is system generated
        EarlyStart = 15,
        LateStart = 16,

        FinalizedState = 20,
        Complete,
        Completed,

        Accepted = 30,

        Rejected = 40,
        Declined,

        Reserve = 50,
        Booked,
        Rebooked,
        Scheduled,
        Rescheduled,

        Submitted = 60,
        Processed,

        /// <summary>
        /// Passed (62) and Failed (63) follow Processed, so they share the Submitted band of 60.
        /// </summary>
        Passed,

        Failed,

        Any = 66,

        Faulted = 70,

        Skipped,
        Ignore = 77,

        Cancel = 80,
        /// <summary>
        /// The values jump from 80 to 82, so 81 is unassigned within the Cancel band.
        /// </summary>
        CalledOff = 82,
        Postponed,
        Stopped,
        Cancelled,
        Scraped = 88,

        InProgress = 90,
        Processing,
        Delayed,
        Stopover,
        PausedState,
        Resumed,
        Original
    }

    public enum OnActivityCompletion
    {
        None,
        Completed,
        CompletedWithVariables,
        Faulted,
        Terminate,
        ReviseItinerary,
    }

    public enum PopUp
    {
        None,
        AlertBox,
        ConfirmBox,
        PromptBox,
        FormBox
    }

    /// <summary>
    /// None is 0 and is the value an unset Infographic property reads as.
    /// </summary>
    public enum InfographicType
    {
        None = 0,
        TextOnly,
        IconOnly,
        IconOnTop,
        IconOnLeft,
        IconOnRight,
        IconOnBottom,
        Column,
        Hexagon,
        Info,
        WithoutInfographic,
        Relative,
        Default,
        Unknown,
    }

    /// <summary>
    /// How a list of records is shown.
    /// </summary>
    public enum DataDisplay
    {
        MultiView
    }

    /// <summary>
    /// Where a card places its image.
    /// </summary>
    public enum CardView
    {
        None,
        ImageLeft
    }

    /// <summary>
    /// Indicates the last minute phase of the logic flow. 
    /// </summary>
    public enum Phase
    {
        None = 0,
        Initial,
        /// <summary>
        /// The explicit 2 equals the implicit value already, so Accept is 3 and InProgress is 9.
        /// </summary>
        Complete = 2,
        Accept,
        Reject,
        Reserve,
        Processed,
        Fault,
        Cancel,
        InProgress
    }
    /// <summary>
    /// specifies the stock rotation method
    /// </summary>
    public enum StockRotationMethod
    {
        /// <summary>
        /// None is 0, so an unset rotation method reads as None and not as FirstInFirstOut.
        /// </summary>
        None = 0,
        FirstInFirstOut,
        LastInFirstOut,
        FirstExpiredFirstOut,
    }
    public enum Month
    {
        /// <summary>
        /// NotSet is 0, so January is 1 and the numbers line up with calendar months up to
        /// December, which is 12.
        /// </summary>
        NotSet,
        January,
        February,
        March,
        April,
        May,
        June,
        July,
        August,
        September,
        October,
        November,
        December
    }

    /// <summary>
    /// Dial number shown on a web page, theme, section or tab; the records only carry the value.
    /// </summary>
    public enum DialNumber
    {
    }

}
