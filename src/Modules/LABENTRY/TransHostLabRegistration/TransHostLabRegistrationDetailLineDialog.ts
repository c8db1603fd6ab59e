import { getLookup } from "@serenity-is/corelib";
import { GridEditorDialog } from "../../../Scripts/GridEditorDialog";

/** A test line: a chosen test brings its price as Rate; TAmt follows Rate × Qty, TgTotal TAmt − DiscAmt. */
export class TransHostLabRegistrationDetailLineDialog extends GridEditorDialog {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LABENTRY.TransHostLabRegistrationDetailLineDialog");

    protected override afterInit() {
        super.afterInit();
        this.editor("TestCode").changeSelect2(() => {
            this.editor("Rate").value = getLookup<any>("LAB.MasterHostTest").itemById[this.editor("TestCode").value]?.Price;
            if (!Number(this.editor("Qty").value))
                this.editor("Qty").value = 1;
            this.updateAmounts();
        });
        for (const name of ["Rate", "Qty", "DiscAmt"])
            this.editor(name).change(() => this.updateAmounts());
    }

    private updateAmounts() {
        const [rate, qty, disc] = ["Rate", "Qty", "DiscAmt"].map(x => Number(this.editor(x).value ?? 0));
        this.editor("TAmt").value = rate * qty;
        this.editor("TgTotal").value = rate * qty - disc;
    }
}
