import { VoucherGridBase } from "../VoucherBase";
import { SupplierPaymentDialog } from "./SupplierPaymentDialog";

export class SupplierPaymentGrid extends VoucherGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Accounts.SupplierPaymentGrid");

    // vouchers have no columns class of their own: their rows have the BankTransactions columns' shape
    protected override getColumnsKey() { return "Accounts.BankTransactions"; }
    protected override getDialogType() { return SupplierPaymentDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Accounts.SupplierPayment"; }
    protected override getService() { return "Accounts/SupplierPayment"; }
}
