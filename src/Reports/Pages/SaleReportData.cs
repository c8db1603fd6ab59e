/*
 * Holds the data a sale report page reads: sale orders, their detail lines, accounts and the
 * company record, all as plain settable properties with no logic.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Web;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using static TellaNex.Reports.SaleSumTypeFormatter;
using LookupRow = TellaNex.Administration.Entities.LookupRow;
using SalesRow = TellaNex.Sales.Entities.SalesRow;
using SaleDetailsRow = TellaNex.Sales.Entities.SaleDetailsRow;
using AccountsRow = TellaNex.Accounts.Entities.AccountsRow;
using CompaniesRow = TellaNex.Administration.Entities.CompaniesRow;

namespace TellaNex.Reports.Pages
{
    public class SaleReportData
    {
        /// <summary>
        /// No property has an initializer, so each list stays null until assigned and readers must
        /// handle an unset value.
        /// </summary>
        public List<SalesRow> Orders { get; set; }
        public List<SaleDetailsRow> OrderDetails { get; set; }
        public List<AccountsRow> Accounts { get; set; }
        public CompaniesRow Company { get; set; }
    }
}
