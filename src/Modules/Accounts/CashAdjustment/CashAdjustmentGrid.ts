import { VoucherGridBase } from "../VoucherBase";
import { CashAdjustmentDialog } from "./CashAdjustmentDialog";

export class CashAdjustmentGrid extends VoucherGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Accounts.CashAdjustmentGrid");

    // no service of its own: CashAdjustmentRow reads dbo.Transactions, served by Accounts/Transactions
    protected override getColumnsKey() { return "Accounts.CashAdjustment"; }
    protected override getDialogType() { return CashAdjustmentDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Accounts.CashAdjustment"; }
    protected override getService() { return "Accounts/Transactions"; }
}
