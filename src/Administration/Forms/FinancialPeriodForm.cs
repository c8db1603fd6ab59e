/*
 * Lists the financial period dialog fields in display order, including the audit stamps and
 * IsActive. CheckNames makes each property name match a FinancialPeriodRow field.
 */
using Serenity.ComponentModel;
using System;

namespace TellaNex.Administration.Forms;

[FormScript("Administration.FinancialPeriod")]
[BasedOnRow(typeof(FinancialPeriodRow), CheckNames = true)]
public class FinancialPeriodForm
{
    public long CompCode { get; set; }

    public DateTime StartDate { get; set; }

    public DateTime EndDate { get; set; }

    public int Closed { get; set; }

    public string VrTypeOpened { get; set; }

    /// <summary>
    /// The insert, update and delete stamps are declared as form fields, so they take part in the
    /// dialog like the other fields.
    /// </summary>
    public DateTime InsertDate { get; set; }

    public int InsertUserId { get; set; }

    public DateTime UpdateDate { get; set; }

    public int UpdateUserId { get; set; }

    public DateTime DeleteDate { get; set; }

    public int DeleteUserId { get; set; }

    public int IsActive { get; set; }
}
