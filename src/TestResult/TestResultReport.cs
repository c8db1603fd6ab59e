/*
 * Gathers everything a printed test result needs for one result Id and returns it to a Razor
 * report design as a single TestResultData object. GetData opens one connection and loads the
 * result header. It follows the header's LabId to the lab registration, then the registration's
 * patient and doctor codes to their rows. It also loads the result's detail and Widal rows, plus
 * whole master lists of tests, sub-tests and Widal tests that the design can match by test code.
 * Single-row lookups fall back to new empty rows when nothing is found, so those properties are
 * never null.
 */
using Serenity.Data;
using Serenity.Reporting;
using System.Collections.Generic;
using System.Data;
using TellaNex.LAB.Entities;
using TellaNex.Administration.Entities;
using TellaNex.LABENTRY;
using TellaNex.LAB;

namespace TellaNex.TestResult
{
    /// <summary>
    /// Registers the report under the key "TestResult.TestResult" and binds it to the cshtml design
    /// that renders the returned data. ICustomizeHtmlToPdf lets the report adjust the PDF
    /// conversion options.
    /// </summary>
    [Report("TestResult.TestResult")]
    [ReportDesign("~/Modules/TestResult/TestResult/TestResultReport.cshtml")]
    public class TestResultReport : IReport, ICustomizeHtmlToPdf
    {
        /// <summary>
        /// Connection factory from the constructor; GetData asks it for a connection by
        /// TestResultRow's connection key.
        /// </summary>
        protected ISqlConnections SqlConnections { get; }

        public TestResultReport(ISqlConnections sqlConnections)
        {
            SqlConnections = sqlConnections;
        }

        /// <summary>
        /// Primary key of the test result to print; it is also matched against Trid to pick this
        /// result's detail and Widal rows.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Copied unchanged into TestResultData.Type for the design to read; nothing in this class
        /// interprets it.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Runs every query on one connection, which the using block closes before the data is
        /// returned. The order of queries matters because later lookups filter on values loaded
        /// earlier: LabId, then Patientid, then the doctor codes.
        /// </summary>
        public object GetData()
        {
            var data = new TestResultData();

            using (var connection = SqlConnections.NewFor<TestResultRow>())
            {
                 data.Type = this.Type;
                var fld = TestResultRow.Fields;

                // TryById returns null when no row has this Id; the empty row keeps
                // data.TestResult non-null.
                data.TestResult = connection.TryById<TestResultRow>(Id, q => q
                    .SelectTableFields()
                    .Select(fld.LabId)
                    .Select(fld.Id)) ?? new TestResultRow();

                var Fld = TestResultDetailRow.Fields;

                // Loads all detail lines of this result, sorted by TestCode and then by PrintSrNo
                // within the same code, so the rows of one test stay together in print order.
                data.TestResultDetail = connection.List<TestResultDetailRow>(q => q
                    .SelectTableFields()
                    .Select(Fld.Trid)
                    .Select(Fld.TestCode)
                    .Select(Fld.TestName)
                    .Select(Fld.TestOption)
                    .Select(Fld.subTestName)
                    .Select(Fld.FromValue) 
                    .Select(Fld.PosNeg)
                    .Select(Fld.Remarks)
                    .Select(Fld.FinalRemarks)
                    .Where(Fld.Trid == Id)
                    .OrderBy(Fld.TestCode)
                     .OrderBy(Fld.PrintSrNo));

                var WidalDtl = TransHostTestResultWidalTestDetailRow.Fields;
                // Loads the Widal rows of this result in SrNo order.
                data.widaltastDetal = connection.List<TransHostTestResultWidalTestDetailRow>(q => q
                    .SelectTableFields()
                    .Select(WidalDtl.Id)
                    .Select(WidalDtl.Trid)
                    .Select(WidalDtl.SrNo)
                    .Select(WidalDtl.TestCode)
                    .Select(WidalDtl.WidalTestName)
                    .Select(WidalDtl.WidalTstCol1)
                    .Select(WidalDtl.WidalTstCol2)
                    .Select(WidalDtl.WidalTstCol3)
                    .Select(WidalDtl.WidalTstCol4)
                    .Select(WidalDtl.WidalTstCol5)
                    .Select(WidalDtl.WidalTstCol6)
                    .Select(WidalDtl.MTstSrNo)
                     .Where(WidalDtl.Trid == Id)
                     .OrderBy(WidalDtl.SrNo)
                     );
                var od1 = TransHostLabRegistrationRow.Fields;
                // Finds the lab registration whose Id equals the result's LabId; its Patientid and
                // doctor codes drive the next lookups.
                data.Order = connection.TryFirst<TransHostLabRegistrationRow>(od1.Id == data.TestResult.LabId.Value) ?? new TransHostLabRegistrationRow();

                var od = TransHostPatientRow.Fields;
                data.Patient = connection.TryFirst<TransHostPatientRow>(od.Id == data.Order.Patientid.Value) ?? new TransHostPatientRow();

                var ref1 = MasterDoctorRow.Fields;
                // Each doctor code is checked for null first, and TryFirst is skipped when the
                // registration has no code. Either way, an empty MasterDoctorRow replaces a
                // missing doctor. ReferredByCode fills docter and ConsultantCode fills refdocter.
                data.docter = (data.Order.ReferredByCode == null ? null : connection.TryFirst<MasterDoctorRow>(ref1.Id == data.Order.ReferredByCode.Value)) ?? new MasterDoctorRow();
                var ref2= MasterDoctorRow.Fields;
                data.refdocter = (data.Order.ConsultantCode == null ? null : connection.TryFirst<MasterDoctorRow>(ref2.Id == data.Order.ConsultantCode.Value)) ?? new MasterDoctorRow();

                var od2 = CompaniesRow.Fields;
                // Takes the first company row with an Id above zero, along with the joined
                // currency symbol. No ordering is given, so when several rows match, the database
                // decides which one comes first.
                data.Company = connection.TryFirst<CompaniesRow>(q => q
                     .SelectTableFields()
                     .Select(od2.CurrencyCurrencySymbol)
                     .Where(od2.Id > 0)) ?? new CompaniesRow();

                var od3 = TransHostLabRegistrationDetailRow.Fields;
                // Loads the tests ordered on this registration, matched by the same LabId as the
                // result.
                data.ORDERDETAL = connection.List<TransHostLabRegistrationDetailRow>(q => q
                    .SelectTableFields()
                    .Select(od3.Id)
                    .Select(od3.TestCode)
                    .Where(od3.LabId == data.TestResult.LabId.Value));

                var tst = MasterHostTestRow.Fields;
                      // Loads the whole test master with no filter, including reference ranges and
                      // remarks for the male, female, child, infant and new-born groups. The
                      // design must pick the entries it needs by test code.
                      data.Test = connection.List<MasterHostTestRow>(q => q
                        .SelectTableFields()
                        .Select(tst.TestCode)
                        .Select(tst.TestName)
                        .Select(tst.CategoryId)
                        .Select(tst.CategoryName)
                        .Select(tst.TestColourName)
                        .Select(tst.Method)
                        .Select(tst.Unit)
                        .Select(tst.PrintSrNo)
                        .Select(tst.Remarks)
                        .Select(tst.ReportDays)
                        .Select(tst.MaleNormalId)
                        .Select(tst.MaleNormalValues)
                        .Select(tst.MaleFromValue)
                        .Select(tst.MaleToValue)
                        .Select(tst.MalePosNeg)
                        .Select(tst.MaleRemarks)
                        .Select(tst.FemaleFromValue)
                        .Select(tst.FemaleToValue)
                        .Select(tst.FemalePosNeg)
                        .Select(tst.FemaleRemarks)
                        .Select(tst.ChildFromValue)
                        .Select(tst.ChildToValue)
                        .Select(tst.ChildPosNeg)
                        .Select(tst.ChildRemarks)
                        .Select(tst.InfantFromValue)
                        .Select(tst.InfantToValue)
                        .Select(tst.InfantPosNeg)
                        .Select(tst.InfantRemarks)
                        .Select(tst.NewBornFromValue)
                        .Select(tst.NewBornToValue)
                        .Select(tst.NewBornPosNeg)
                        .Select(tst.NewBornRemarks)
                        .Select(tst.MaleRctvNonRctv)
                        .Select(tst.FemaleRctvNonRctv)
                        .Select(tst.ChildRctvNonRctv)
                        .Select(tst.InfantRctvNonRctv)
                        .Select(tst.NewBornRctvNonRctv)
                        .Select(tst.Remarks1)
                        .Select(tst.RemarksNew)
                    );

                var testSub= MasterHostTestSubRow.Fields;
                // Loads the whole sub-test master, also unfiltered, with per-group ranges, colours
                // and print-order fields.
                data.TestSub = connection.List<MasterHostTestSubRow>(q => q
                        .SelectTableFields()
                        .Select(testSub.Id)
                        .Select(testSub.TestCode)
                        .Select(testSub.TestSubName)
                        .Select(testSub.TestSubColourName)
                        .Select(testSub.SubMethod)
                        .Select(testSub.SubUnit)
                        .Select(testSub.SubPrintSrNo)
                        .Select(testSub.SubRemarks)
                        .Select(testSub.SubRemarkColourName)
                        .Select(testSub.SubMaleNormalValues)
                        .Select(testSub.SubMaleFromValue)
                        .Select(testSub.SubMaleToValue)
                        .Select(testSub.SubMalePosNeg)
                        .Select(testSub.SubMaleRemarks)
                        .Select(testSub.SubFemaleFromValue)
                        .Select(testSub.SubFemaleToValue)
                        .Select(testSub.SubFemalePosNeg)
                        .Select(testSub.SubFemaleRemarks)
                        .Select(testSub.SubChildFromValue)
                        .Select(testSub.SubChildToValue)
                        .Select(testSub.SubChildPosNeg)
                        .Select(testSub.SubChildRemarks)
                        .Select(testSub.SubInfantFromValue)
                        .Select(testSub.SubInfantToValue)
                        .Select(testSub.SubInfantPosNeg)
                        .Select(testSub.SubInfantRemarks)
                        .Select(testSub.SrNo)
                        .Select(testSub.SubMethodColour)
                        .Select(testSub.SubTypeColour)
                        .Select(testSub.CbcMachineTestCd)

                        .Select(testSub.Round)
                        .Select(testSub.WorkSheetPrnYnSub)
                        .Select(testSub.SubNewBornFromValue)
                        .Select(testSub.SubNewBornToValue)
                        .Select(testSub.SubNewBornPosNeg)
                        .Select(testSub.SubNewBornRemarks)
                        .Select(testSub.ShortName)
                        .Select(testSub.SubMaleRctvNonRctv)
                        .Select(testSub.SubFemaleRctvNonRctv)
                        .Select(testSub.SubChildRctvNonRctv)
                        .Select(testSub.SubInfantRctvNonRctv)
                        .Select(testSub.SubNewBornRctvNonRctv)
                    );

                var wdTst = MasterHostWidalTestRow.Fields;
                // Unlike the queries above, this one skips SelectTableFields, so only the listed
                // Widal master columns are loaded; the list is again unfiltered.
                data.Widaltast = connection.List<MasterHostWidalTestRow>(q => q.Select(wdTst.Id)
                        .Select(wdTst.TestCode)
                        .Select(wdTst.SrNo)
                        .Select(wdTst.WidalTestName)
                        .Select(wdTst.WidalTstCol1)
                        .Select(wdTst.WidalTstCol2)
                        .Select(wdTst.WidalTstCol3)
                        .Select(wdTst.WidalTstCol4)
                        .Select(wdTst.WidalTstCol5)
                        .Select(wdTst.WidalTstCol6)
                    );
            }

           return data;
        }

        /// <summary>
        /// Left empty, so PDF conversion uses the default options.
        /// </summary>
        public void Customize(IHtmlToPdfOptions options)
        {
        }
    }
     
    /// <summary>
    /// Model handed to the report design. GetData sets every property, replacing single rows with
    /// empty rows when they are not found.
    /// </summary>
    public class TestResultData
    {
         
        public TestResultRow TestResult { get; set; }
        public List<TestResultDetailRow> TestResultDetail { get; set; }
        public TransHostLabRegistrationRow Order { get; set; }
        /// <summary>
        /// Registration detail rows that share the result's LabId.
        /// </summary>
        public List<TransHostLabRegistrationDetailRow> ORDERDETAL { get; set; }
        public List<TransHostTestResultWidalTestDetailRow> widaltastDetal { get; set; }

        public TransHostPatientRow Patient { get; set; }

        /// <summary>
        /// Full master lists, not limited to the tests of this result.
        /// </summary>
        public List<MasterHostTestRow> Test { get; set; }
        public List<MasterHostTestSubRow> TestSub { get; set; }
        public List<MasterHostWidalTestRow> Widaltast { get; set; }

        public CompaniesRow Company { get; set; }
        /// <summary>
        /// docter comes from the registration's ReferredByCode and refdocter from its
        /// ConsultantCode.
        /// </summary>
        public MasterDoctorRow docter { get; set; }
        public MasterDoctorRow refdocter { get; set; }

        public string Type { get; set; }
    }
}
