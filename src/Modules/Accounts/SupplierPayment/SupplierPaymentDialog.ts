import { VoucherDialogBase } from "../VoucherBase";

export class SupplierPaymentDialog extends VoucherDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Accounts.SupplierPaymentDialog");

    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "VNo"; }
    protected override getLocalTextPrefix() { return "Accounts.SupplierPayment"; }
    protected override getService() { return "Accounts/SupplierPayment"; }
}
