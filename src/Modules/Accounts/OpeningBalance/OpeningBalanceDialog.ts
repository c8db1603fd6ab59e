import { Fluent } from "@serenity-is/corelib";
import { VoucherDialogBase } from "../VoucherBase";

/**
 * Used as a panel by its view (OpeningBalanceIndex.cshtml), which was written for Serenity's
 * jQuery-era widgets: it loads a new entity, then calls element.removeClass('hidden')
 * .appendTo('#DialogDiv') and arrange(). It is never opened as a dialog.
 */
export class OpeningBalanceDialog extends VoucherDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Accounts.OpeningBalanceDialog");

    // a detached element that the view moves into the page (corelib's default is a div in body
    // with the hidden attribute, which removeClass('hidden') leaves hidden)
    static override createDefaultElement(): HTMLDivElement {
        return document.createElement("div");
    }

    // corelib 10's Fluent.appendTo takes an element; the view passes a selector
    public override get element(): Fluent {
        const element = super.element;
        const appendTo = element.appendTo;
        element.appendTo = (parent: any) => appendTo.call(element, typeof parent === "string" ? document.querySelector(parent) : parent);
        return element;
    }

    // where a dialog would close after a save or delete, the panel starts a new entry
    public override dialogClose(result?: string): void {
        if (this.dialog)
            return super.dialogClose(result);
        result === "save-and-close" && this.showSaveSuccessMessage(null, "save-and-close");
        this.load({}, () => this.arrange());
    }

    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "VNo"; }
    protected override getLocalTextPrefix() { return "Accounts.OpeningBalance"; }
    protected override getService() { return "Accounts/OpeningBalance"; }
}
