import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { TransHostBillingChargeEntryDialog } from "./TransHostBillingChargeEntryDialog";

export class TransHostBillingChargeEntryGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.IPD.TransHostBillingChargeEntryGrid");

    protected override getColumnsKey() { return "IPD.TransHostBillingChargeEntry"; }
    protected override getDialogType() { return TransHostBillingChargeEntryDialog; }
    protected override getIdProperty() { return "DocId"; }
    protected override getLocalTextPrefix() { return "IPD.TransHostBillingChargeEntry"; }
    protected override getService() { return "IPD/TransHostBillingChargeEntry"; }
}
