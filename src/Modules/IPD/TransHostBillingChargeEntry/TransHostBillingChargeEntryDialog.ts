import { LookupEditor } from "@serenity-is/corelib";
import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class TransHostBillingChargeEntryDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.IPD.TransHostBillingChargeEntryDialog");

    protected override getFormKey() { return "IPD.TransHostBillingChargeEntry"; }
    protected override getIdProperty() { return "DocId"; }
    protected override getNameProperty() { return "VType"; }
    protected override getLocalTextPrefix() { return "IPD.TransHostBillingChargeEntry"; }
    protected override getService() { return "IPD/TransHostBillingChargeEntry"; }

    // the admission brings its patient and IPD number (its DocId, as rooms keep it; both read-only);
    // the total follows the lines
    protected override afterInit() {
        super.afterInit();
        this.editor<LookupEditor>("IpdDocId").changeSelect2(() => {
            const admission: any = this.editor<LookupEditor>("IpdDocId").selectedItem;
            this.editor("Uhid").value = admission?.Uhidno;
            this.editor("IpdNo").value = admission?.DocId;
        });
        this.editor("LineItems").change(() => this.editor("TotalAmount").value =
            this.editor("LineItems").value.reduce((sum: number, x: any) => sum + Number(x.Amount ?? 0), 0));
    }

    // the admissions lookup lists only admissions without a bill: the bill's own admission is added
    protected override beforeLoadEntity(entity: any) {
        super.beforeLoadEntity(entity);
        this.addOwnLookupItem(entity, "IpdDocId", "UhidOptPat");
    }
}
