namespace TellaNex;

/// <summary>
/// Where a test result stands, stored as an integer in TestResult.labestatuscode. New results are
/// LAB (0); the lab's list (Services/TestResult/TestResult) leaves out results released to the
/// doctor (1), which are all the doctor's list (Services/Docter/TestResult) shows.
/// </summary>
public enum DocterstatusKind
{
    LAB = 0,
    Docter = 1
}
