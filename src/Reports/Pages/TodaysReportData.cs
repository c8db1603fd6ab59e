/*
 * Carries inputs for the day's report: sale orders, purchase orders, accounts and the company
 * record, all as plain settable properties with no logic of their own.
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
using PurchasesRow = TellaNex.Purchases.Entities.PurchasesRow;
using AccountsRow = TellaNex.Accounts.Entities.AccountsRow;
using CompaniesRow = TellaNex.Administration.Entities.CompaniesRow;

namespace TellaNex.Reports.Pages
{
    public class TodaysReportData
    {
        /// <summary>
        /// No property has an initializer, so each list and the company stay null until whatever
        /// builds the report assigns them.
        /// </summary>
        public List<SalesRow> SaleOrders { get; set; }
        public List<PurchasesRow> PurchaseOrders { get; set; }
        public List<AccountsRow> Accounts { get; set; }
        public CompaniesRow Company { get; set; }
    }
}
