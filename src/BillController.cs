/*
 * Renders a lab bill page from an encrypted link token. The Bill action decrypts the token with a
 * fixed key and reads a registration id from it. It then loads, over one connection, the
 * registration header, its detail lines, its patient and a company row into a LabBillData model,
 * which the Razor view receives. Any lookup that finds no row yields an empty entity, so the view
 * never gets null objects.
 */
using Dapper;
using TellaNex.Administration.Entities;
using TellaNex.ClintList;
using TellaNex.LABENTRY;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Extensions.Entities;
using Serenity.Localization;
using Serenity.Reporting;
using Serenity.Web;
using Serenity.Services;

namespace TellaNex
{
    [Route("BILL/[controller]")]
    [ApiController]
    public class BillController : Controller, Serenity.Reporting.ICustomizeHtmlToPdf
    {
        private string dstring { get; set; }
        protected ISqlConnections SqlConnections { get; }
        /// <summary>
        /// Key passed to StringCipher.DecryptString for every incoming url token.
        /// </summary>
        private string passkey = StringCipher.LabBillLinkKey;

        public BillController(ISqlConnections sqlConnections)
        {
            SqlConnections = sqlConnections;
        }

        [HttpGet("Bill")]
        public ActionResult Bill(string url)
        {
            int Id = 0;
            // A null url makes the comparison false, as does a token of two characters or fewer;
            // both render the view with an empty model.
            if (url?.Length > 2)
            {
              // The decrypted text is kept in the instance property dstring and is not used again
              // in this action.
              dstring = StringCipher.DecryptString(passkey, url);
                // select string
                string[] arr = dstring.Split('|');
                // The second '|' segment is the id, so "x|42" gives Id 42; a token with no '|' or
                // a non-numeric segment throws here.
                Id = Convert.ToInt32(arr[1]);
                LabBillData Labbill = new LabBillData(); 
                using (var connection = SqlConnections.NewFor<TransHostLabRegistrationRow>())
                {
                    var o = TransHostLabRegistrationRow.Fields;
                    // Joins in patient and doctor names; when no registration matches, an empty
                    // row stands in.
                    Labbill.Order = connection.TryById<TransHostLabRegistrationRow>(Id, q => q
                        .SelectTableFields()
                        .Select(o.PatientName)
                        .Select(o.DoctorName))
                        ?? new TransHostLabRegistrationRow();

                    var od = TransHostLabRegistrationDetailRow.Fields;
                    // Detail lines are matched on LabId, so an unknown id yields an empty list.
                    Labbill.Details = connection.List<TransHostLabRegistrationDetailRow>(q => q
                        .SelectTableFields()
                        .Select(od.TestName)
                        .Select(od.Qty)
                        .Select(od.Rate)
                        .Select(od.TAmt)
                        .Select(od.DiscAmt)
                        .Select(od.TgTotal)
                        .Where(od.LabId == Id));

                    var p = TransHostPatientRow.Fields;
                    // The patient is queried only when the registration carries a Patientid.
                    Labbill.Patient = (Labbill.Order.Patientid.HasValue
                        ? connection.TryFirst<TransHostPatientRow>(p.Id == Labbill.Order.Patientid.Value)
                        : null)
                        ?? new TransHostPatientRow();

                    var c = CompaniesRow.Fields;
                    // Takes the first company with a positive Id, along with its currency symbol.
                    var company = connection.TryFirst<CompaniesRow>(q => q
                        .SelectTableFields()
                        .Select(c.CurrencyCurrencySymbol)
                        .Where(c.Id > 0))
                      ?? new CompaniesRow();
                    Labbill.Company = company;
                }

                return View("~/Billview/LabRegistrationReport1.cshtml", Labbill);
            }
            else
            {
                LabBillData Labbill = new LabBillData();
                return View("~/Billview/LabRegistrationReport1.cshtml", Labbill);
            }
           
           
        }

        public void Customize(IHtmlToPdfOptions options)
        {
        }
    }

    /// <summary>
    /// View model that bundles the four lookups for the bill template.
    /// </summary>
    public class LabBillData
    {
        public TransHostLabRegistrationRow Order { get; set; }
        public List<TellaNex.LABENTRY.TransHostLabRegistrationDetailRow> Details { get; set; }
        public TransHostPatientRow Patient { get; set; }
        public TellaNex.Administration.Entities.CompaniesRow Company { get; set; }

    }

}
