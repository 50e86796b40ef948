/*
 * Three enums number a reader's screen states, its display and clear commands, and its variable
 * slots, each counting up from zero.
 */
using Pump.Otomasyon.Data;
using DevExpress.XtraReports.UI;
using Pump.Otomasyon.Servis;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Values are implicit and consecutive, so MainScreenLogo is 1 and CustomScreenDisplay is 18;
    /// inserting a member renumbers every later one.
    /// </summary>
    public enum OrbusReaderState {
        Bootup = 0,
        MainScreenLogo,
        MainScreenInfo,
        WaitUid0Check,
        ReadWorkersCard,
        WaitUid1Check,
        MainSelection,
        MainSelectionCheck,
        StartFilling,
        Filling,
        SummaryInit,
        SummaryMain,
        ErrorMultipleCard,
        ErrorTransactionTimeout,
        ErrorInvalidUid,
        ModifyID,
        SummaryYear,
        CustomScreenInit,
        CustomScreenDisplay
    };

    /// <summary>
    /// Runs from DisplayMainScreen at 0 to ClearUID at 9 and ClearKeySequence at 10.
    /// </summary>
    public enum OrbusReaderCommand {
        DisplayMainScreen = 0,
        DisplayReadWorkersCard,
        DisplayInvalidUid,
        DisplayMainSelection,
        DisplayStartFilling,
        DisplayFilling,
        DisplaySummary,
        DisplaySummaryYear,
        DisplayCustomScreen,
        ClearUID,
        ClearKeySequence
    };

    /// <summary>
    /// Reserved takes 0, so State is 1 and KeySequence is 5.
    /// </summary>
    public enum OrbusReaderVariable {
        Reserved = 0,
        State,
        UID0,
        UID1,
        Selection,
        KeySequence
    };
}
