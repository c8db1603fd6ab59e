import { VoucherGridBase } from "../VoucherBase";
import { CreditVoucherDialog } from "./CreditVoucherDialog";

export class CreditVoucherGrid extends VoucherGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Accounts.CreditVoucherGrid");

    // vouchers have no columns class of their own: their rows have the BankTransactions columns' shape
    protected override getColumnsKey() { return "Accounts.BankTransactions"; }
    protected override getDialogType() { return CreditVoucherDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Accounts.CreditVoucher"; }
    protected override getService() { return "Accounts/CreditVoucher"; }
}
