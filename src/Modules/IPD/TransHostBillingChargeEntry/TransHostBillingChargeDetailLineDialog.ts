import { getLookup } from "@serenity-is/corelib";
import { GridEditorDialog } from "../../../Scripts/GridEditorDialog";

/** A charge line: a chosen charge brings its rate, and Amount follows Unit × Rate − DisAmount. */
export class TransHostBillingChargeDetailLineDialog extends GridEditorDialog {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.IPD.TransHostBillingChargeDetailLineDialog");

    protected override afterInit() {
        super.afterInit();
        this.editor("ChargeCode").changeSelect2(() => {
            this.editor("Rate").value = getLookup<any>("Opdmaster.MasterHostCharge").itemById[this.editor("ChargeCode").value]?.Rate;
            this.editor("Unit").value ??= 1;
            this.updateAmount();
        });
        for (const name of ["Unit", "Rate", "DisAmount"])
            this.editor(name).change(() => this.updateAmount());
    }

    private updateAmount() {
        const [unit, rate, dis] = ["Unit", "Rate", "DisAmount"].map(x => Number(this.editor(x).value ?? 0));
        this.editor("Amount").value = unit * rate - dis;
    }
}
