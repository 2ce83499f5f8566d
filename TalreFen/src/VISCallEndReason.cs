/*
 * Lists the reasons a call can end. HangUp takes one of these as its reason, and each member
 * crosses to the COM object as its number.
 */
namespace TalreFen
{
    public enum VISCallEndReason
    {
        EndedByLocalUser = 0,
        EndedByNoAccept = 1,
        EndedByAnswerDenied = 2,
        EndedByRemoteUser = 3,
        EndedByRefusal = 4,
        EndedByNoAnswer = 5,
        EndedByCallerAbort = 6,
        EndedByTransportFail = 7,
        EndedByConnectFail = 8,
        EndedByGatekeeper = 9,
        EndedByNoUser = 10,
        EndedByNoBandwidth = 11,
        EndedByCapabilityExchange = 12,
        EndedByCallForwarded = 13,
        EndedBySecurityDenial = 14,
        EndedByLocalBusy = 15,
        /// <summary>
        /// Hex starts here without a break in the sequence: 0x10 is 16, after EndedByLocalBusy at
        /// 15. Later, EndedByNoEndPoint's decimal 20 equals 0x14.
        /// </summary>
        EndedByLocalCongestion = 0x10,
        EndedByRemoteBusy = 0x11,
        EndedByRemoteCongestion = 0x12,
        EndedByUnreachable = 0x13,
        EndedByNoEndPoint = 20,
        EndedByHostOffline = 0x15,
        EndedByTemporaryFailure = 0x16,
        EndedByQ931Cause = 0x17,
        EndedByDurationLimit = 0x18
    }
}
