import { VoucherGridBase } from "../VoucherBase";
import { JournalVoucherDialog } from "./JournalVoucherDialog";

export class JournalVoucherGrid extends VoucherGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Accounts.JournalVoucherGrid");

    // vouchers have no columns class of their own: their rows have the BankTransactions columns' shape
    protected override getColumnsKey() { return "Accounts.BankTransactions"; }
    protected override getDialogType() { return JournalVoucherDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Accounts.JournalVoucher"; }
    protected override getService() { return "Accounts/JournalVoucher"; }
}
