/*
 * Plain holder for a day's prior closing, receipts, payments, balance and enabled flag.
 */
namespace TellaNex.Reports.Pages;

public class CloseDayData
{
    public double LastDayClosing { get; set; }
    public double Receive { get; set; }
    public double Payment { get; set; }
    public double Balance { get; set; }
    public bool Enabled { get; set; }
}
