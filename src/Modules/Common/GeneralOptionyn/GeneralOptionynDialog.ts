import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class GeneralOptionynDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.GeneralOptionynDialog");

    protected override getFormKey() { return "Common.GeneralOptionyn"; }
    protected override getIdProperty() { return "Option"; }
    protected override getNameProperty() { return "Option"; }
    protected override getLocalTextPrefix() { return "Common.GeneralOptionyn"; }
    protected override getService() { return "Common/GeneralOptionyn"; }
    protected override getLookupKey() { return "Common.GeneralOptionyn"; }
}
