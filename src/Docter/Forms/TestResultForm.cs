/*
 * Defines the main Test Result dialog. Header fields come first, then a grid editor for the detail
 * lines. Status and file fields are kept on the form, mostly hidden, so their values travel with
 * each save.
 */
namespace TellaNex.Docter.Forms;

using Serenity.ComponentModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using TellaNex.LAB;
using TellaNex.LABENTRY;

[FormScript("Docter.TestResult"), BasedOnRow(typeof(TestResultRow), CheckNames = true)]
public class TestResultForm
{
    [MediumThirdLargeQuarterWidth]
    public string VType { get; set; }

    [MediumThirdLargeQuarterWidth]
    public string VNo { get; set; }

    [MediumThirdLargeQuarterWidth]
    [DefaultValue("now"), DateEditor]
    public DateTime VDate { get; set; }

    /// <summary>
    /// Preselects subdivision 1 on new records, matching the row's own DefaultValue(1).
    /// </summary>
    [FormCssClass("line-break-sm"), QuarterWidth]
    [DefaultValue(1)]
    public long SubDivisionCode { get; set; }

    [QuarterWidth]
    public long LabId { get; set; }

    /// <summary>
    /// Detail lines are edited in a nested grid and saved through the row's master-detail relation.
    /// </summary>
    [TestResult.TestResultDetailEditor]
    public List<TestResult.TestResultDetailRow> LineItems1 { get; set; }

    [Hidden]
    public string FilePath { get; set; }

    public int Labestatuscode { get; set; }

    [Hidden]
    public string Labestatus { get; set; }

    [Hidden]
    public string ProvPrnt { get; set; }
}
