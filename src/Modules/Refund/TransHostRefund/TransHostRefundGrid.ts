import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { TransHostRefundDialog } from "./TransHostRefundDialog";

export class TransHostRefundGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Refund.TransHostRefundGrid");

    protected override getColumnsKey() { return "Refund.TransHostRefund"; }
    protected override getDialogType() { return TransHostRefundDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Refund.TransHostRefund"; }
    protected override getService() { return "Refund/TransHostRefund"; }
}
