/*
 * Builds the data model for the lab test result report. GetData loads one test result by Id and
 * follows its LabId to the lab registration. It follows the registration's Patientid to the
 * patient, and the patient's two doctor codes to the doctor rows. It also adds the result's detail
 * lines, the registration's detail lines, one company row and the full test and sub-test master
 * lists. All queries share one connection that stays open until GetData returns, and the filled
 * TestResultData1 goes to the Razor design named in the attribute.
 */
using Serenity.Data;
using Serenity.Reporting;
using TellaNex.Administration.Entities;
using TellaNex.LAB;
using TellaNex.LAB.Entities;
using TellaNex.LABENTRY;
using TellaNex.TestResult;
using System.Collections.Generic;
using System.Data;

namespace TellaNex.Docter
{
    /// <summary>
    /// The report is found under the key Docter.TestResult and rendered with the named view;
    /// ICustomizeHtmlToPdf lets it adjust the PDF conversion.
    /// </summary>
    [Report("Docter.TestResult"), ReportDesign("~/Modules/Docter/TestResult/TestResultReport.cshtml")]
    public class TestResultReport1 : Serenity.Reporting.IReport, ICustomizeHtmlToPdf
    {
        /// <summary>
        /// Connection factory supplied through the constructor; GetData opens a new connection from
        /// it on each call.
        /// </summary>
        protected ISqlConnections SqlConnections { get; }
        public TestResultReport1(ISqlConnections sqlConnections)
        {
            SqlConnections = sqlConnections;
        }
        /// <summary>
        /// Id of the test result to print; it selects both the result row and its detail lines
        /// through Trid, and GetData reads it, so it must be set first.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Copied as is into the data model; nothing in GetData reads it otherwise.
        /// </summary>
        public string Type { get; set; }

        public object GetData()
        {
            var data = new TestResultData1();
            // The connection is picked by TestResultRow's connection key, and the using
            // declaration keeps it open for every query below until the method returns.
            using var connection = Serenity.Data.ConnectionExtensions.NewFor<TestResultRow>(SqlConnections);
			data.Type = Type;

            var t = TestResultRow.Fields;
            // When no row has this Id, TryById returns null and an empty row stands in, so a
            // missing result reaches the lookups below with LabId unset.
            data.TestResult = connection.TryById<TestResultRow>(Id, q => q.SelectTableFields()
                .Select(t.LabId)
                .Select(t.Id)
                ) ?? new TestResultRow();

            var od = TestResultDetailRow.Fields;
            // Only the detail lines of this result, sorted by TestCode and, within one code, by
            // PrintSrNo; an Id with no lines gives an empty list.
            data.TestResultDetail = connection.List<TestResultDetailRow>(q => q
                .SelectTableFields()
                .Select(od.Trid)
                .Select(od.TestCode)
                .Select(od.TestName)
                .Select(od.TestOption)
                .Select(od.subTestName)
                .Select(od.FromValue)
                .Select(od.PosNeg)
                .Select(od.Remarks)
                .Select(od.FinalRemarks)
                .Where(od.Trid == Id)
                .OrderBy(od.TestCode).OrderBy(od.PrintSrNo));




            var o = TransHostLabRegistrationRow.Fields;
            // Each lookup here depends on the one before: result, then order, then patient, then
            // doctors. A null LabId or Patientid throws on .Value rather than giving an empty row;
            // a null DoctorCode or RefDoctorCode gives an empty doctor row.
            data.Order = connection.TryFirst<TransHostLabRegistrationRow>(o.Id == data.TestResult.LabId.Value) ?? new TransHostLabRegistrationRow();

            var d = TransHostPatientRow.Fields;
            data.Patient = connection.TryFirst<TransHostPatientRow>(d.Id == data.Order.Patientid.Value) ?? new TransHostPatientRow();

            var dr = MasterDoctorRow.Fields;
            data.docter = (data.Patient.DoctorCode == null ? null : connection.TryFirst<MasterDoctorRow>(dr.Id == data.Patient.DoctorCode.Value)) ?? new MasterDoctorRow();

            var drr = MasterDoctorRow.Fields;
            // The referring doctor comes from the same doctor table as the treating doctor, keyed
            // by RefDoctorCode instead of DoctorCode.
            data.refdocter = (data.Patient.RefDoctorCode == null ? null : connection.TryFirst<MasterDoctorRow>(drr.Id == data.Patient.RefDoctorCode.Value)) ?? new MasterDoctorRow();



            var c = CompaniesRow.Fields;
            // Takes one company with a positive Id plus its CurrencyCurrencySymbol field; with no
            // OrderBy, the database decides which row comes first when several match.
            data.Company = connection.TryFirst<CompaniesRow>(q => q.SelectTableFields().Select(c.CurrencyCurrencySymbol)
                .Where(c.Id > 0)) ?? new CompaniesRow();


            var od3 = TransHostLabRegistrationDetailRow.Fields;
            // Filtered by the result's LabId rather than by Id, so it lists every detail line of
            // the lab registration the result belongs to.
            data.ORDERDETAL = connection.List<TransHostLabRegistrationDetailRow>(q => q
                .SelectTableFields()
                .Select(od3.Id)
                .Select(od3.TestCode)
                .Where((od3.LabId == data.TestResult.LabId.Value))
                );



            var mht = MasterHostTestRow.Fields;
            // No Where clause: the whole test master is loaded, including the male, female, child,
            // infant and newborn ranges, however few tests the result has.
            data.Test = connection.List<MasterHostTestRow>(q => q
                .SelectTableFields()
                .Select(mht.TestCode)
                .Select(mht.TestName)
                .Select(mht.CategoryId)
                .Select(mht.CategoryName)
                .Select(mht.TestColourName)
                .Select(mht.Method)
                .Select(mht.Unit)
                .Select(mht.PrintSrNo)
                .Select(mht.Remarks)
                .Select(mht.ReportDays)
                .Select(mht.MaleNormalId)
                .Select(mht.MaleNormalValues)
                .Select(mht.MaleFromValue)
                .Select(mht.MaleToValue)
                .Select(mht.MalePosNeg)
                .Select(mht.MaleRemarks)
                .Select(mht.FemaleFromValue)
                .Select(mht.FemaleToValue)
                .Select(mht.FemalePosNeg)
                .Select(mht.FemaleRemarks)
                .Select(mht.ChildFromValue)
                .Select(mht.ChildToValue)
                .Select(mht.ChildPosNeg)
                .Select(mht.ChildRemarks)
                .Select(mht.InfantFromValue)
                .Select(mht.InfantToValue)
                .Select(mht.InfantPosNeg)
                .Select(mht.InfantRemarks)
                .Select(mht.NewBornFromValue)
                .Select(mht.NewBornToValue)
                .Select(mht.NewBornPosNeg)
                .Select(mht.NewBornRemarks)
                .Select(mht.MaleRctvNonRctv)
                .Select(mht.FemaleRctvNonRctv)
                .Select(mht.ChildRctvNonRctv)
                .Select(mht.InfantRctvNonRctv)
                .Select(mht.NewBornRctvNonRctv)
                .Select(mht.Remarks1)
                .Select(mht.RemarksNew)
                );

            var mhts = MasterHostTestSubRow.Fields;
            // Also unfiltered: every sub-test of every test is loaded, each carrying its TestCode
            // and its per-group ranges.
            data.TestSub = connection.List<MasterHostTestSubRow>(q => q
                .SelectTableFields()
                .Select(mhts.Id)
                .Select(mhts.TestCode)
                .Select(mhts.TestSubName)
                .Select(mhts.TestSubColourName)
                .Select(mhts.SubMethod)
                .Select(mhts.SubUnit)
                .Select(mhts.SubPrintSrNo)
                .Select(mhts.SubRemarks)
                .Select(mhts.SubRemarkColourName)
                .Select(mhts.SubMaleNormalValues)
                .Select(mhts.SubMaleFromValue)
                .Select(mhts.SubMaleToValue)
                .Select(mhts.SubMalePosNeg)
                .Select(mhts.SubMaleRemarks)
                .Select(mhts.SubFemaleFromValue)
                .Select(mhts.SubFemaleToValue)
                .Select(mhts.SubFemalePosNeg)
                .Select(mhts.SubFemaleRemarks)
                .Select(mhts.SubChildFromValue)
                .Select(mhts.SubChildToValue)
                .Select(mhts.SubChildPosNeg)
                .Select(mhts.SubChildRemarks)
                .Select(mhts.SubInfantFromValue)
                .Select(mhts.SubInfantToValue)
                .Select(mhts.SubInfantPosNeg)
                .Select(mhts.SubInfantRemarks)
                .Select(mhts.SrNo)
                .Select(mhts.SubMethodColour)
                .Select(mhts.SubTypeColour)
                .Select(mhts.CbcMachineTestCd)
                .Select(mhts.Round)
                .Select(mhts.WorkSheetPrnYnSub)
                .Select(mhts.SubNewBornFromValue)
                .Select(mhts.SubNewBornToValue)
                .Select(mhts.SubNewBornPosNeg)
                .Select(mhts.SubNewBornRemarks)
                .Select(mhts.ShortName)
                .Select(mhts.SubMaleRctvNonRctv)
                .Select(mhts.SubFemaleRctvNonRctv)
                .Select(mhts.SubChildRctvNonRctv)
                .Select(mhts.SubInfantRctvNonRctv)
                .Select(mhts.SubNewBornRctvNonRctv)
                );


            // Single rows in the model are never null, since each lookup falls back to an empty
            // row; lists come back empty when nothing matches.
            return data;
        }

        /// <summary>
        /// Leaves the PDF options untouched, so the converter's defaults apply.
        /// </summary>
        public void Customize(IHtmlToPdfOptions options)
        {
        }
    }

    /// <summary>
    /// Model that GetData fills and returns; each property holds the result of one lookup, or Type
    /// as it was passed in.
    /// </summary>
    public class TestResultData1
    {
        public TestResultRow TestResult { get; set; }
        public List<TestResultDetailRow> TestResultDetail { get; set; }

        public TransHostLabRegistrationRow Order { get; set; }
        public List<TransHostLabRegistrationDetailRow> ORDERDETAL { get; set; }
        public TransHostPatientRow Patient { get; set; }
        public List<MasterHostTestRow> Test { get; set; }
        public List<MasterHostTestSubRow> TestSub { get; set; }
        public CompaniesRow Company { get; set; }
        public MasterDoctorRow docter { get; set; }
        public MasterDoctorRow refdocter { get; set; }
        public string Type  { get; set; }
    }
}
