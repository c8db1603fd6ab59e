import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterHostWidalTestDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LAB.MasterHostWidalTestDialog");

    protected override getFormKey() { return "LAB.MasterHostWidalTest"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "WidalTestName"; }
    protected override getLocalTextPrefix() { return "LAB.MasterHostWidalTest"; }
    protected override getService() { return "LAB/MasterHostWidalTest"; }
    protected override getLookupKey() { return "LAB.MasterHostWidalTest"; }
}
