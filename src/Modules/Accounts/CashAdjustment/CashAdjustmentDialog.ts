import { VoucherDialogBase } from "../VoucherBase";

export class CashAdjustmentDialog extends VoucherDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Accounts.CashAdjustmentDialog");

    // no service of its own: CashAdjustmentRow reads dbo.Transactions, served by Accounts/Transactions
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "VNo"; }
    protected override getLocalTextPrefix() { return "Accounts.CashAdjustment"; }
    protected override getService() { return "Accounts/Transactions"; }
}
