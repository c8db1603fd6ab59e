import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class TransHostBillingChargeDetailDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.IPD.TransHostBillingChargeDetailDialog");

    protected override getFormKey() { return "IPD.TransHostBillingChargeDetail"; }
    protected override getIdProperty() { return "DocId"; }
    protected override getNameProperty() { return "ChargeCodeChargeName"; }
    protected override getLocalTextPrefix() { return "IPD.TransHostBillingChargeDetail"; }
    protected override getService() { return "IPD/TransHostBillingChargeDetail"; }
}
