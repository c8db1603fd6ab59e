import { VoucherDialogBase } from "../VoucherBase";

export class ContraVoucherDialog extends VoucherDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Accounts.ContraVoucherDialog");

    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "VNo"; }
    protected override getLocalTextPrefix() { return "Accounts.ContraVoucher"; }
    protected override getService() { return "Accounts/ContraVoucher"; }
}
