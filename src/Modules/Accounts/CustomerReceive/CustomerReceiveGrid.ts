import { VoucherGridBase } from "../VoucherBase";
import { CustomerReceiveDialog } from "./CustomerReceiveDialog";

export class CustomerReceiveGrid extends VoucherGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Accounts.CustomerReceiveGrid");

    // vouchers have no columns class of their own: their rows have the BankTransactions columns' shape
    protected override getColumnsKey() { return "Accounts.BankTransactions"; }
    protected override getDialogType() { return CustomerReceiveDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Accounts.CustomerReceive"; }
    protected override getService() { return "Accounts/CustomerReceive"; }
}
