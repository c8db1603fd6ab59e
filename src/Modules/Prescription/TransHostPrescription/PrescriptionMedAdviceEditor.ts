import { getLookup } from "@serenity-is/corelib";
import { GridEditorBase } from "../../../Scripts/GridEditorBase";

/** The prescription's medicine advice (TransHostPrescriptionRow.LineItems2), edited in its dialog. */
export class PrescriptionMedAdviceEditor extends GridEditorBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptionMedAdviceEditor");

    protected override getColumnsKey() { return "Prescription.PrescriptionMedAdvice"; }
    protected override getFormKey() { return "Prescription.PrescriptionMedAdvice"; }
    protected override getItemName() { return "Medicine"; }
    protected override getSrNoProperty() { return "SrNo"; }
    protected override getShownColumns() { return ["Medicine", "Composition", "FreqName", "Dose", "Days", "FrTime", "Remarks"]; }

    // the line keeps the medicine's name, composition and category (hidden on its form) and the
    // frequency's name as text: they come from the chosen item and frequency
    protected override prepareLine(line: any) {
        const item = getLookup<any>("MedicalMaster.MasterMedItem").itemById[line.ItemCode];
        Object.assign(line, {
            Medicine: item?.ItemName, CompositionCode: item?.CompositionId, Composition: item?.CompositionCompositionName,
            CategCode: item?.CategoryId, Categ: item?.CategoryCategoryName,
            FreqName: getLookup<any>("Prescription.PrescriptionFrequency").itemById[line.FreqCode]?.FrequencyName
        });
    }
}
