namespace EPP.Common;

/// <summary>
/// Whether a test prints the Widal table; MasterHostTestRow.WordYn stores it as an integer in
/// WordYN and imports it as EPP.Common. New tests default to Yes (1).
/// </summary>
public enum widolYN
{
    No = 0,
    Yes = 1
}
