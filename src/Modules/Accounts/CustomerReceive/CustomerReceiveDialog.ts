import { VoucherDialogBase } from "../VoucherBase";

export class CustomerReceiveDialog extends VoucherDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Accounts.CustomerReceiveDialog");

    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "VNo"; }
    protected override getLocalTextPrefix() { return "Accounts.CustomerReceive"; }
    protected override getService() { return "Accounts/CustomerReceive"; }
}
