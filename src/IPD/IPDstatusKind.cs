namespace TellaNex.IPD;

/// <summary>
/// The admission's status, stored as an integer in Trans_Host_IPDRegistration.Discharge; the
/// lookups of admissions still in hospital filter Discharge == 0.
/// </summary>
public enum IPDstatusKind
{
    Admitted = 0,
    Discharged = 1
}
