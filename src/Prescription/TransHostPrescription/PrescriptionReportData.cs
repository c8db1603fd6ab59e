/*
 * Gathers everything a prescription printout draws on into one object: single rows for the OPD
 * visit, company, prescription, doctor and department, plus lists for the detail sections. None of
 * the properties has an initializer, so any list the caller leaves unset stays null.
 */
namespace TellaNex.Prescription.TransHostPrescription;

using Administration.Entities;
using LAB;
using MedicalMaster;
using OPD;
using Serenity.Web;
using TellaNex.LABENTRY;
using System.Collections.Generic;

public class PrescriptionReportData
{
    public TransHostOpdRegistrationRow OPD { get; set; }
    public CompaniesRow Company { get; set; }
    public List<PrescriptionVitelsRow> Vitels { get; set; }
    public List<PrescriptionMedAdviceRow> MedAdvice { get; set; }
    public TransHostPrescriptionRow Prescription { get; set; }
    public List<LAB.Entities.MasterHostTestRow> Test { get; set; }
    public List<MasterMedItemRow>MedItem { get; set; }
    /// <summary>
    /// Each pair keeps two row types apart: Complanet holds PrescriptioncomplantE1Row items and
    /// Complanet1 holds PrescriptioncomplantRow items, and the Examination and FamliHistry pairs
    /// split the same way.
    /// </summary>
    public List<PrescriptioncomplantE1Row>Complanet { get; set; }
    public List<PrescriptioncomplantRow>Complanet1 { get; set; }
    public List<PrescriptionDignisisRow>Dignosis { get; set; }
    public List<PrescriptionExaminationE1Row>Examination { get; set; }
    public List<PrescriptionExaminationRow>Examination1 { get; set; }
    public List<PrescriptionFamilyHistoryE1Row>FamliHistry { get; set; }
    public List<PrescriptionFamilyHistoryRow>FamliHistry1 { get; set; }
    public List<TransHostPatientRow>PasentHistry {get; set; }
    /// <summary>
    /// MasterHostPrescription is a list of prescription rows, separate from the single Prescription
    /// above.
    /// </summary>
    public List<TransHostPrescriptionRow> MasterHostPrescription { get; set; }
    public TellaNex.LAB.MasterDoctorRow docter {get; set;}
    public TellaNex.LAB.MasterDepartmentRow Department {get; set;}
}
