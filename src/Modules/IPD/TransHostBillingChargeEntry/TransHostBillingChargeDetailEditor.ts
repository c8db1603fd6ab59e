import { getLookup } from "@serenity-is/corelib";
import { GridEditorBase } from "../../../Scripts/GridEditorBase";
import { TransHostBillingChargeDetailLineDialog } from "./TransHostBillingChargeDetailLineDialog";

/** The entry's charges (TransHostBillingChargeEntryRow.LineItems), edited in its dialog. */
export class TransHostBillingChargeDetailEditor extends GridEditorBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.IPD.TransHostBillingChargeDetailEditor");

    protected override getColumnsKey() { return "IPD.TransHostBillingChargeDetail"; }
    protected override getFormKey() { return "IPD.TransHostBillingChargeDetail"; }
    protected override getDialogType() { return TransHostBillingChargeDetailLineDialog; }
    protected override getItemName() { return "Charge"; }
    protected override getSrNoProperty() { return "SrNo"; }
    protected override getShownColumns() { return ["ChargeCodeChargeName", "DoctorCodeDoctorName", "Date", "Unit", "Rate", "DisAmount", "Amount"]; }

    // the grid shows the names the server joins in; a new line takes them from the lookups
    protected override prepareLine(line: any) {
        line.ChargeCodeChargeName = getLookup<any>("Opdmaster.MasterHostCharge").itemById[line.ChargeCode]?.ChargeName;
        line.DoctorCodeDoctorName = getLookup<any>("LAB.MasterDoctor").itemById[line.DoctorCode]?.DoctorName;
    }
}
