import { VoucherGridBase } from "../VoucherBase";
import { DebitVoucherDialog } from "./DebitVoucherDialog";

export class DebitVoucherGrid extends VoucherGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Accounts.DebitVoucherGrid");

    // vouchers have no columns class of their own: their rows have the BankTransactions columns' shape
    protected override getColumnsKey() { return "Accounts.BankTransactions"; }
    protected override getDialogType() { return DebitVoucherDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Accounts.DebitVoucher"; }
    protected override getService() { return "Accounts/DebitVoucher"; }
}
