/*
 * Looks up one company's default currency. A missing request or CompanyId, or an id with no
 * company row, raises a ValidationError. A company whose CurrencyId is null, or matches no
 * currency row, gets a response with all three fields null. Callers reach the lookup through the
 * interface.
 */
using Serenity.Data;
using Serenity.Services;
using System;
using System.Data;
using TellaNex.Administration.Entities;

namespace TellaNex.Administration
{
    public class GetDefaultCurrencyRequest : ServiceRequest
    {
        public Int64? CompanyId { get; set; }
    }

    public class GetDefaultCurrencyResponse : ServiceResponse
    {
        public Int64? CurrencyId { get; set; }
        public string CurrencyName { get; set; }
        public string CurrencySymbol { get; set; }
    }

    /// <summary>
    /// CompaniesController.GetDefaultCurrency takes this from services.
    /// </summary>
    public interface ICompanyGetDefaultCurrencyHandler
    {
        GetDefaultCurrencyResponse GetDefaultCurrency(IDbConnection connection, GetDefaultCurrencyRequest request);
    }

    /// <summary>
    /// A company's default currency is the one its CurrencyId points at; the answer is empty when
    /// the company has none.
    /// </summary>
    public class CompanyGetDefaultCurrencyHandler : ICompanyGetDefaultCurrencyHandler
    {
        public GetDefaultCurrencyResponse GetDefaultCurrency(IDbConnection connection, GetDefaultCurrencyRequest request)
        {
            // The null-conditional also covers a null request, which would otherwise throw a
            // NullReferenceException.
            if (request?.CompanyId == null)
                throw new ValidationError("EntityIdRequired", "CompanyId", "The company id is missing.");
            // TryFirst returns null when no row matches, and the ?? throw turns that into a
            // validation error naming CompanyId.
            var company = connection.TryFirst<CompaniesRow>(CompaniesRow.Fields.Id == request.CompanyId.Value)
                ?? throw new ValidationError("EntityNotFound", "CompanyId", "The company was not found.");
            // A null CurrencyId skips the second query entirely.
            var currency = company.CurrencyId == null ? null
                : connection.TryFirst<CurrenciesRow>(CurrenciesRow.Fields.Id == company.CurrencyId.Value);
            return new GetDefaultCurrencyResponse
            {
                CurrencyId = currency?.Id,
                CurrencyName = currency?.CurrencyName,
                CurrencySymbol = currency?.CurrencySymbol
            };
        }
    }
}
