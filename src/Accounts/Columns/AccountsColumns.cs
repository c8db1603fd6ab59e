/*
 * Grid column layout for accounts, checked by name against AccountsRow; the head code cell opens
 * the editor, and widths are in pixels.
 */
using Serenity.ComponentModel;
using System;

namespace TellaNex.Accounts.Columns;

[ColumnsScript("Accounts.Accounts")]
[BasedOnRow(typeof(Entities.AccountsRow), CheckNames = true)]
public class AccountsColumns
{
    [EditLink, Width(100)] public Int64 HeadCode { get; set; }
    [Width(450)] public String HeadName { get; set; }
    [Width(150)] public Double OpeningBalance { get; set; }
    [Width(100)] public Double Balance { get; set; }
}
