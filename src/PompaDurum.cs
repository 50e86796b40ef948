/*
 * Assigns fixed integer codes to pump statuses; no member has the value zero.
 */
namespace Pump.Otomasyon.Otomasyon {

    public enum PompaDurum {
        Idle = 1,
        GetStatus = 255,
        Call = 5,
        Busy = 2,
        Paused = 3,
        Unpaid = 4,
        Error = 5,
        Authorized = 6,
        Wait = 7,
        Paid = 8,
        SuspendResume = 9,
        RequestTotalizer = 10,
        PaidConfirmed = 11,
        EndOfFilling = 12,
        Authorize = 13,
        WaitProgress = 14,
        /// <summary>
        /// Payable aliases Paused (3) and NotInUse aliases Unpaid (4), as Call aliases Error (5),
        /// so these pairs compare equal.
        /// </summary>
        Payable = 3,
        NotInUse = 4
    };
}
