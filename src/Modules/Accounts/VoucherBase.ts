import type { PropertyItem, PropertyItemsData } from "@serenity-is/corelib";
import { EntityDialogBase } from "../../Scripts/EntityDialogBase";
import { EntityGridBase } from "../../Scripts/EntityGridBase";

/**
 * The voucher rows of src/Accounts/Entities (ContraVoucher, ..., OpeningBalance, Transactions) all
 * have the same fields and no [FormScript] form, so their dialogs share this form, written from
 * the rows' attributes: the account is the Accounts.Accounts lookup ([AccountsEditor]).
 */
const voucherForm: PropertyItemsData = {
    items: [
        { name: "VNo", title: "Voucher No", editorType: "String", maxLength: 50 },
        { name: "Vtype", title: "Voucher Type", editorType: "String", maxLength: 10 },
        { name: "VDate", title: "Voucher Date", editorType: "Date" },
        { name: "Coa", title: "Account", editorType: "Lookup", editorParams: { lookupKey: "Accounts.Accounts" } },
        { name: "Narration", title: "Narration", editorType: "TextArea", maxLength: 500, editorParams: { rows: 3 } },
        { name: "Debit", title: "Debit", editorType: "Decimal" },
        { name: "Credit", title: "Credit", editorType: "Decimal" }
    ],
    additionalItems: []
};

export class VoucherDialogBase<TItem = any, P = {}> extends EntityDialogBase<TItem, P> {
    protected override getPropertyItemsData(): PropertyItemsData {
        return voucherForm;
    }
}

/**
 * The Accounts columns scripts (BankTransactions, CashAdjustment) carry no edit link and no
 * filtering types: the voucher number opens the voucher, the account filters with the accounts
 * lookup and the date with a date editor (both as equality filters).
 */
const columnPatches: Record<string, Partial<PropertyItem>> = {
    VNo: { editLink: true },
    Coa: { filteringType: "Lookup", editorParams: { lookupKey: "Accounts.Accounts" } },
    VDate: { filteringType: "Editor", filteringParams: { editorType: "Date" } }
};

export class VoucherGridBase<TItem = any, P = {}> extends EntityGridBase<TItem, P> {
    protected override getPropertyItems(): PropertyItem[] {
        return super.getPropertyItems().map(item => ({ ...item, ...columnPatches[item.name] }));
    }
}
