import { VoucherGridBase } from "../VoucherBase";
import { ContraVoucherDialog } from "./ContraVoucherDialog";

export class ContraVoucherGrid extends VoucherGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Accounts.ContraVoucherGrid");

    // vouchers have no columns class of their own: their rows have the BankTransactions columns' shape
    protected override getColumnsKey() { return "Accounts.BankTransactions"; }
    protected override getDialogType() { return ContraVoucherDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Accounts.ContraVoucher"; }
    protected override getService() { return "Accounts/ContraVoucher"; }
}
