/*
 * Numbers a card reader's states, commands and variable slots from zero, plus a two-value
 * idle/wait flag.
 */
using System.Windows.Forms;
using Pump.Otomasyon.Data;
using DevExpress.XtraReports.UI;
using System.Resources;
using Pump.Otomasyon.Servis;

namespace Pump.Otomasyon.Otomasyon {
    /// <summary>
    /// PlaceCard holds 2 where OrbusReaderState has MainScreenInfo; from WaitUid0Check (3) onward
    /// both lists match.
    /// </summary>
    public enum ArfidReaderState {
        Bootup = 0,
        MainScreenLogo,
        PlaceCard,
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
    /// DisplayPlaceCard at 1 moves every later command up one against OrbusReaderCommand, so
    /// ClearUID is 10 here but 9 there.
    /// </summary>
    public enum ArfidReaderCommand {
            DisplayMainScreen=0,
            DisplayPlaceCard,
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

    public enum ArfidReaderVariable {
        Reserved = 0,
        State,
        UID0,
        UID1,
        Selection,
        KeySequence
    };

    /// <summary>
    /// IDLE is 0, so an unassigned Flag reads as IDLE.
    /// </summary>
    public enum Flag{
        IDLE = 0,
        Wait
    };
}
