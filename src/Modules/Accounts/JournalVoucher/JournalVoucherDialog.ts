import { VoucherDialogBase } from "../VoucherBase";

export class JournalVoucherDialog extends VoucherDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Accounts.JournalVoucherDialog");

    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "VNo"; }
    protected override getLocalTextPrefix() { return "Accounts.JournalVoucher"; }
    protected override getService() { return "Accounts/JournalVoucher"; }
}
