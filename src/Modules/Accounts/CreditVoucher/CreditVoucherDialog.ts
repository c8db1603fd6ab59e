import { VoucherDialogBase } from "../VoucherBase";

export class CreditVoucherDialog extends VoucherDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Accounts.CreditVoucherDialog");

    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "VNo"; }
    protected override getLocalTextPrefix() { return "Accounts.CreditVoucher"; }
    protected override getService() { return "Accounts/CreditVoucher"; }
}
