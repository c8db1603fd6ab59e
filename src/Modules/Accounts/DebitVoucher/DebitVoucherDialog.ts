import { VoucherDialogBase } from "../VoucherBase";

export class DebitVoucherDialog extends VoucherDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Accounts.DebitVoucherDialog");

    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "VNo"; }
    protected override getLocalTextPrefix() { return "Accounts.DebitVoucher"; }
    protected override getService() { return "Accounts/DebitVoucher"; }
}
