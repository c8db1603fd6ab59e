import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class ClintListDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.ClintList.ClintListDialog");

    protected override getFormKey() { return "ClintList.ClintList"; }
    protected override getIdProperty() { return "ClId"; }
    protected override getNameProperty() { return "PubLogCompName"; }
    protected override getLocalTextPrefix() { return "ClintList.ClintList"; }
    protected override getService() { return "ClintList/ClintList"; }
}
