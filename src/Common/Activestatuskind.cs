namespace TellaNex.GeneralData;

/// <summary>
/// Stored as an integer IsActive column; rows default to Yes (1), the value "active" has elsewhere.
/// </summary>
public enum Activestatuskind
{
    No = 0,
    Yes = 1
}
